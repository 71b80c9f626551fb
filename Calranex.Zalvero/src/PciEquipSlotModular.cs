/*
 * Describes an equipped PCI slot as static metadata. Nine UcsPropertyMeta fields, nearly all
 * ReadOnly strings, feed a UcsMoMeta with Read access whose rn text "equipped-slot-[Id]" contains
 * a bracketed property name. Id is the single NamingOnly property and the name the brackets refer
 * to. The descriptor also lists "FaultInst" in its class-name array.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class PciEquipSlotModular : ZalveroManagedObject
    {
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ControllerReportedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ControllerReported", "controllerReported", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Id has NamingOnly access and no bounds or value list. Its name matches the [Id]
        /// placeholder in Meta's rn text, so renaming one without the other would leave the
        /// placeholder naming no property in this class.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.NamingOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ModelMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Like Id, SmbiosId passes null in both numeric positions, unlike the text fields, which
        /// pass 0 and 510.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SmbiosIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SmbiosId", "smbiosId", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status carries a pattern rather than a value list. The pattern allows up to three words
        /// from removed, created, modified and deleted, each followed by a comma, then at most one
        /// more word. For "created,modified", the group matches "created," once and the final part
        /// matches "modified".
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VendorMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VersionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The nine fields appear in name order in the array. Meta must follow them in the file
        /// because static initializers run top to bottom.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("PciEquipSlot", "pciEquipSlot", "equipped-slot-[Id]", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.Read, new [] { "FaultInst" }, new [] { "admin", "read-only", "user" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { ControllerReportedMeta, DnMeta, IdMeta, ModelMeta, RnMeta, SmbiosIdMeta, StatusMeta, VendorMeta, VersionMeta});
    }
}
