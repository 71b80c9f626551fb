/*
 * Describes a TPM equipment object through twelve static property descriptors and a class
 * descriptor built from them. The static constructor runs once, assigning each descriptor before
 * Meta. Meta then gathers them in alphabetical order. Several properties are limited to listed
 * values, while identifying text such as model, serial, vendor and version carries numeric
 * arguments 0 and 510. The instance constructor adds no state.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    [Serializable]
    public class EquipmentTpmModular : ZalveroManagedObject
    {

        #region Constructors

        public EquipmentTpmModular()
        {
        }  
 
        #endregion

        #region Constants

        #endregion

        #region Properties

        public static readonly UcsPropertyMeta ActiveStatusMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta EnabledStatusMeta;

        public static readonly UcsPropertyMeta ModelMeta;

        public static readonly UcsPropertyMeta OwnershipMeta;

        public static readonly UcsPropertyMeta PresenceMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SerialMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta TpmRevisionMeta;

        public static readonly UcsPropertyMeta VendorMeta;

        public static readonly UcsPropertyMeta VersionMeta;

        #endregion

        #region ClassMeta

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Meta comes last because its array reads the twelve fields as they stand. Built earlier,
        /// it would contain nulls.
        /// </summary>
        static EquipmentTpmModular()
        {
            // ActiveStatus, EnabledStatus, Ownership and Presence are each limited to a listed
            // set. ActiveStatus and Ownership both list NA as well as unknown.
            ActiveStatusMeta = new UcsPropertyMeta("ActiveStatus", "activeStatus", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"NA", "activated", "deactivated", "unknown", }, new string[] { "0-4294967295" });

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

            EnabledStatusMeta = new UcsPropertyMeta("EnabledStatus", "enabledStatus", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"disabled", "enabled", "unknown", }, new string[] { "0-4294967295" });

            // Model, Serial, Vendor and Version take 0 and 510 as their numeric arguments, while
            // Dn and Rn take 0 and 255 (0xff).
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

            OwnershipMeta = new UcsPropertyMeta("Ownership", "ownership", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"NA", "owned", "unknown", "unowned", }, new string[] { "0-4294967295" });

            // Presence has the longest list, twelve values, ranging from empty and equipped to
            // mismatch, missing, not-supported and unauthorized.
            PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"empty", "equipped", "equipped-identity-unestablishable", "equipped-not-primary", "equipped-with-malformed-fru", "inaccessible", "mismatch", "mismatch-identity-unestablishable", "missing", "not-supported", "unauthorized", "unknown", }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

            SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

            // For example, the pattern accepts removed,deleted as one comma-terminated word
            // followed by a final word.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

            // TpmRevision has no numeric arguments, no pattern and no value list.
            TpmRevisionMeta = new UcsPropertyMeta("TpmRevision", "tpmRevision", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

            VersionMeta = new UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

            // Meta lists all twelve descriptors and has the fixed naming pattern tpm. Unlike the
            // other classes here, its string list names only read-only.
            Meta = new UcsMoMeta("EquipmentTpm", "equipmentTpm", "tpm", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Read, new string[] { }, new string[] { "read-only" }, new UcsPropertyMeta[] { ActiveStatusMeta, DnMeta, EnabledStatusMeta, ModelMeta, OwnershipMeta, PresenceMeta, RnMeta, SerialMeta, StatusMeta, TpmRevisionMeta, VendorMeta, VersionMeta }
            );

        }

        #endregion
    }
}
