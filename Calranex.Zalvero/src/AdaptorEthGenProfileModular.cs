/*
 * Declares static metadata for the managed-object class that Meta registers as
 * AdaptorEthGenProfile. It holds twelve property descriptors and one class-level descriptor that
 * groups them. The static constructor sets every value once: it builds each property meta first,
 * then builds Meta from references to those same objects. Code that reads a property through Meta
 * therefore gets the same object as code that reads the matching field.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;


    /// <summary>
    /// The type name ends in Modular, but the names recorded in Meta, AdaptorEthGenProfile and
    /// adaptorEthGenProfile, drop that suffix.
    /// </summary>
    public class AdaptorEthGenProfileModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta ArfsMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta OrderMeta;
        
        public static readonly UcsPropertyMeta RateLimitMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta TrustedClassOfServiceMeta;
        
        public static readonly UcsPropertyMeta UplinkFailbackTimeoutMeta;
        
        public static readonly UcsPropertyMeta UplinkFailoverMeta;
        
        public static readonly UcsPropertyMeta VlanMeta;
        
        public static readonly UcsPropertyMeta VlanModeMeta;
        
        public static readonly UcsPropertyMeta VmqMeta;
        
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Meta is assigned last because its array captures the current field values. Static
        /// readonly fields stay null until they are assigned, so moving the Meta line higher would
        /// store nulls in its property list.
        /// </summary>
        static AdaptorEthGenProfileModular()
        {
            // Arfs has no pattern and accepts four fixed values, each state in two casings, so
            // both "Enabled" and "enabled" are listed.
            ArfsMeta = new UcsPropertyMeta("Arfs", "arfs", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "Disabled",
                        "Enabled",
                        @"disabled",
                        @"enabled"}, new string[] {
                        "0-4294967295"});
            // Dn and Rn are the only properties in this class that pass the numbers 0 and 255
            // instead of null, and neither lists fixed values.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0U, 255U, null, new string[0], new string[] {
                        "0-4294967295"});
            // Order accepts "ANY" or a value that fits the pattern, whose branches cover 0 to 9
            // and 10 to 17. For example, "12" fits 1[0-7] as a whole, while "18" fits neither
            // branch as a whole.
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9]|1[0-7]", new string[] {
                        "ANY"}, new string[] {
                        "0-4294967295"});
            // RateLimit takes "OFF" or a number followed by a space and Mbps. The first branch
            // covers 1 to 9999 with no leading zero, and the second covers exactly 10000. So "250
            // Mbps" fits, while "0250 Mbps" and "250Mbps" do not.
            RateLimitMeta = new UcsPropertyMeta("RateLimit", "rateLimit", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(([1-9]\d?\d?\d?|10000) Mbps)", new string[] {
                        "OFF"}, new string[] {
                        "1-40000"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0U, 255U, null, new string[0], new string[] {
                        "0-4294967295"});
            // Status allows the empty string alongside the four words created, deleted, modified
            // and removed.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "",
                        @"created",
                        @"deleted",
                        @"modified",
                        @"removed"}, new string[] {
                        "0-4294967295"});
            TrustedClassOfServiceMeta = new UcsPropertyMeta("TrustedClassOfService", "trustedClassOfService", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "Disabled",
                        "Enabled",
                        @"disabled",
                        @"enabled"}, new string[] {
                        "0-4294967295"});
            // With an empty value list, only the pattern applies, and its branches span 0 to 600.
            // "7", "07" and "007" fit the first branch, "45" and "045" the second, 100 to 599 the
            // third, and 600 the last. "601" fits none of them.
            UplinkFailbackTimeoutMeta = new UcsPropertyMeta("UplinkFailbackTimeout", "uplinkFailbackTimeout", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "(0{0,2}[0-9]|0?[1-9][0-9]|[1-5][0-9][0-9]|600)", new string[0], new string[] {
                        "0-4294967295"});
            UplinkFailoverMeta = new UcsPropertyMeta("UplinkFailover", "uplinkFailover", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "Disabled",
                        "Enabled",
                        @"disabled",
                        @"enabled"}, new string[] {
                        "0-4294967295"});
            // Vlan takes the fixed word "NONE" or a number in the range 1 to 4094.
            VlanMeta = new UcsPropertyMeta("Vlan", "vlan", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "NONE"}, new string[] {
                        "1-4094"});
            // VlanMode lists only the two uppercase words ACCESS and TRUNK, with no lowercase
            // forms.
            VlanModeMeta = new UcsPropertyMeta("VlanMode", "vlanMode", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "ACCESS",
                        "TRUNK"}, new string[] {
                        "0-4294967295"});
            VmqMeta = new UcsPropertyMeta("Vmq", "vmq", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "Disabled",
                        "Enabled",
                        @"disabled",
                        @"enabled"}, new string[] {
                        "0-4294967295"});
            // Meta itself is marked Read while every property is ReadWrite. Its property array
            // follows the alphabetical order of the property names, which is also the order of the
            // field declarations.
            Meta = new UcsMoMeta("AdaptorEthGenProfile", "adaptorEthGenProfile", "general", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Read, new string[0], new string[] {
                        "admin",
                        @"read-only",
                        "user"}, new UcsPropertyMeta[] {
                        ArfsMeta,
                        DnMeta,
                        OrderMeta,
                        RateLimitMeta,
                        RnMeta,
                        StatusMeta,
                        TrustedClassOfServiceMeta,
                        UplinkFailbackTimeoutMeta,
                        UplinkFailoverMeta,
                        VlanMeta,
                        VlanModeMeta,
                        VmqMeta});
        }
    }
}
