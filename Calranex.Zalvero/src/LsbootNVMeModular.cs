/*
 * Declares the metadata for the lsbootNVMe managed object: seven static property descriptors and a
 * class descriptor, created once by the static constructor. The class descriptor receives the
 * property descriptors in a fixed array and takes its rn text from the naming property Name.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Calranex.Ucs.Core;

using System.Xml.Serialization;

namespace Calranex.Zalvero
{
    public class LsbootNVMeModular : ZalveroManagedObject
    {
        #region Managed Object Meta

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta OrderMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StateMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TypeMeta;
        public static readonly UcsMoMeta Meta;
        #endregion 

        /// <summary>
        /// Meta is assigned last because its array reads the other static fields, which would still
        /// be null if it ran first.
        /// </summary>
        static LsbootNVMeModular() {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            // The three alternatives admit names of 1 to 30 characters that start and end with a
            // letter or digit, with underscores or hyphens allowed only in between. For example,
            // "boot_1" matches the middle alternative, while "-boot" and "boot_" match none.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.NamingProperty, null, null, @"(([a-zA-Z0-9]{1})|([a-zA-Z0-9]{1}[a-zA-Z0-9_\-]{0,28}[a-zA-Z0-9]{1})|([a-zA-Z0-9]{2}))", new string[] {}, new string[] {"0-4294967295"});
            // Order is the only uint property in these classes, and its range entry is "1-255"
            // instead of the "0-4294967295" used elsewhere.
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-255"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            StateMeta = new UcsPropertyMeta("State", "state", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
            // Type lists "NVME" as its only allowed value.
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"NVME"}, new string[] {"0-4294967295"});

            // The bracketed token in "nvme-[Name]" is the name of NameMeta, the naming property.
            Meta = new UcsMoMeta("LsbootNVMe", "lsbootNVMe", "nvme-[Name]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { DnMeta, NameMeta, OrderMeta, RnMeta, StateMeta, StatusMeta, TypeMeta }); ;
        }
    }
}
