/*
 * Declares static metadata for the class registered as BiosVfFENVEZOBootOrderRuleControl. It has
 * three shared properties, Dn, Rn and Status, plus one setting property. The static constructor
 * builds the class-level Meta last, so its array holds the objects already assigned to the four
 * fields.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;


    public class BiosVfFENVEZOBootOrderRuleControlModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta VpFENVEZOBootOrderRuleMeta;
        
        public static readonly UcsMoMeta Meta;
        
        static BiosVfFENVEZOBootOrderRuleControlModular()
        {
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
            // The setting accepts exactly three values, Loose, Strict and platform-default. Unlike
            // the enabled and disabled settings in the other classes, its first two values have no
            // lowercase duplicates.
            VpFENVEZOBootOrderRuleMeta = new UcsPropertyMeta("VpFENVEZOBootOrderRule", "vpFENVEZOBootOrderRule", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "Loose",
                        "Strict",
                        @"platform-default"}, new string[] {
                        "0-4294967295"});
            // This Meta lists only the string admin in its second string list, where the other
            // classes in these files list admin, read-only and user.
            Meta = new UcsMoMeta("BiosVfFENVEZOBootOrderRuleControl", "biosVfFENVEZOBootOrderRuleControl", "Boot-Order-Rules", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Read, new string[0], new string[] {
                        "admin"}, new UcsPropertyMeta[] {
                        DnMeta,
                        RnMeta,
                        StatusMeta,
                        VpFENVEZOBootOrderRuleMeta});
        }
    }
}
