/*
 * Declares static metadata for the class registered as LsbootStorage. It has six properties, and
 * the static constructor builds them before the class-level Meta that groups them, so Meta's array
 * never holds unassigned fields. Most properties here are limited to short fixed value lists
 * rather than patterns.
 */
namespace Calranex.Zalvero
{
    using System;
    using Calranex.Ucs.Core;


    public class LsbootStorageModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta AccessMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta OrderMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta TypeMeta;
        
        public static readonly UcsMoMeta Meta;
        
        static LsbootStorageModular()
        {
            // Access has a single allowed value, read-write.
            AccessMeta = new UcsPropertyMeta("Access", "access", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "read-write"}, new string[] {
                        "0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0U, 255U, null, new string[0], new string[] {
                        "0-4294967295"});
            // Order takes only the strings "1" through "5" as fixed values and has no pattern, so
            // "0" and "6" are not among its allowed values.
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "1",
                        "2",
                        "3",
                        "4",
                        "5"}, new string[] {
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
            // Type is limited to the single value storage.
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "storage"}, new string[] {
                        "0-4294967295"});
            // Meta's first string list names LsbootLocalStorage, while the other classes in these
            // files pass an empty list in that position. Its third argument is storage-read-write.
            // The property array is in alphabetical order and matches the field declarations.
            Meta = new UcsMoMeta("LsbootStorage", "lsbootStorage", "storage-read-write", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Read, new string[] {
                        "LsbootLocalStorage"}, new string[] {
                        "admin",
                        @"read-only",
                        "user"}, new UcsPropertyMeta[] {
                        AccessMeta,
                        DnMeta,
                        OrderMeta,
                        RnMeta,
                        StatusMeta,
                        TypeMeta});
        }
    }
}
