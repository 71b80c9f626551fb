/*
 * Describes a SAN boot device entry through ten static property descriptors that Meta gathers in
 * alphabetical order. Name is the only property with Naming access, and the Rn template
 * "san-[Name]" refers to it, so an entry named boot1 reads as san-boot1. Every other property is
 * read-only, and Lun, Name and Slot are limited by regular expressions. The fields must precede
 * Meta, because static initializers run in textual order.
 */
#pragma warning disable 109
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using System;
    using System.Linq;
    using System.Security;
    using System.Web;

    ///<summary>
    ///A SAN boot device that the system can boot from. Devices will be selected in the order of their Order field starting with boot device instance 1.
    ///</summary>
    public class LsbootSanModular : ZalveroManagedObject
    {
        /// <summary>
        /// Holds no state, since every descriptor is static.
        /// </summary>
        public LsbootSanModular()
        {
        }

        #region Managed Object Meta
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows whole numbers from 0 to 255 without leading zeros, for example 0, 42
        /// and 255, while no alternative covers all of 256; the {0,1} makes an empty Lun acceptable
        /// too.
        /// </summary>
        public static readonly UcsPropertyMeta LunMeta = new UcsPropertyMeta("Lun", "lun", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// A name is one or two alphanumerics, or up to 30 characters that begin and end with an
        /// alphanumeric and allow underscore or hyphen in between (1 + 28 + 1). For example, web-01
        /// fits and -a does not.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, null, null, @"(([a-zA-Z0-9]{1})|([a-zA-Z0-9]{1}[a-zA-Z0-9_\-]{0,28}[a-zA-Z0-9]{1})|([a-zA-Z0-9]{2}))", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// This is the only numeric property, and its range is 1-255 rather than the full 32-bit
        /// range, so an order of 0 is outside it.
        /// </summary>
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(System.UInt32), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "1-255" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The numbers start at 1 here, unlike Lun, so "0" matches no alternative. The five named
        /// slots MLOM, SIOC1, SIOC2, IOESlot1 and IOESlot2 are accepted, and so is an empty value.
        /// </summary>
        public static readonly UcsPropertyMeta SlotMeta = new UcsPropertyMeta("Slot", "slot", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]|MLOM|SIOC1|SIOC2|IOESlot1|IOESlot2){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Unlike the BIOS settings, State offers no platform-default value, only the two spellings
        /// of enabled and disabled.
        /// </summary>
        public static readonly UcsPropertyMeta StateMeta = new UcsPropertyMeta("State", "state", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Subtype and Type each admit the single value SAN.
        /// </summary>
        public static readonly UcsPropertyMeta SubtypeMeta = new UcsPropertyMeta("Subtype", "subtype", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "SAN" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "SAN" }, new string[] { "0-4294967295" });

        /// <summary>
        /// No child classes are listed, and all three roles appear.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootSan", "lsbootSan", "san-[Name]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, LunMeta, NameMeta, OrderMeta, RnMeta, SlotMeta, StateMeta, StatusMeta, SubtypeMeta, TypeMeta });
        #endregion
    }
}
#pragma warning restore 109
