/*
 * Declares static metadata for the class registered as BiosVfIntelVirtualizationTechnology. It has
 * three shared properties, Dn, Rn and Status, plus one setting property. The static constructor
 * assigns each field in order and builds the class-level Meta last from references to the four
 * property metas. Every descriptor uses the same version field, and every property is marked
 * ReadWrite.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;


    public class BiosVfIntelVirtualizationTechnologyModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta VpIntelVirtualizationTechnologyMeta;
        
        public static readonly UcsMoMeta Meta;
        
        static BiosVfIntelVirtualizationTechnologyModular()
        {
            // Dn and Rn pass 0 and 255 where the other two properties pass null, and both lists of
            // fixed values are empty.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0U, 255U, null, new string[0], new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0U, 255U, null, new string[0], new string[] {
                        "0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "",
                        @"created",
                        @"deleted",
                        @"modified",
                        @"removed"}, new string[] {
                        "0-4294967295"});
            // The setting lists five fixed values: both casings of Enabled and Disabled, plus
            // platform-default. So "Enabled" and "enabled" are each accepted as written.
            VpIntelVirtualizationTechnologyMeta = new UcsPropertyMeta("VpIntelVirtualizationTechnology", "vpIntelVirtualizationTechnology", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "Disabled",
                        "Enabled",
                        @"disabled",
                        @"enabled",
                        @"platform-default"}, new string[] {
                        "0-4294967295"});
            // Meta is marked Read, and its property array keeps the order of the field
            // declarations.
            Meta = new UcsMoMeta("BiosVfIntelVirtualizationTechnology", "biosVfIntelVirtualizationTechnology", "Intel-Virtualization-Technology", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Read, new string[0], new string[] {
                        "admin",
                        @"read-only",
                        "user"}, new UcsPropertyMeta[] {
                        DnMeta,
                        RnMeta,
                        StatusMeta,
                        VpIntelVirtualizationTechnologyMeta});
        }
    }
}
