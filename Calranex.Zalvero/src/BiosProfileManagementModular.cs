/*
 * Describes a BIOS profile management object whose descriptors are all tagged Version301c rather
 * than Version2013e. The static constructor creates six property descriptors, then Meta. Meta uses
 * ReadWrite access and a non-empty first array naming BiosProfile and UploadBiosProfile. The
 * instance constructor adds no state.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    [Serializable]
    public class BiosProfileManagementModular : ZalveroManagedObject
    {

        #region Constructors

        public BiosProfileManagementModular()
        {
        }  
 
        #endregion

        #region Constants

        #endregion

        #region Properties

        public static readonly UcsPropertyMeta AdminActionMeta;

        public static readonly UcsPropertyMeta DescriptionMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta RebootOnActivateInfoMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        #endregion

        #region ClassMeta

        public static readonly UcsMoMeta Meta;

        static BiosProfileManagementModular()
        {
            // AdminAction has Write access and a single listed value, backup. Its numeric
            // arguments are 0 and 510 (0x1fe), twice the 255 given to Dn and Rn.
            AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.Write, 0x0, 0x1fe, null, new string[] {"backup", }, new string[] { "0-4294967295" });

            DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });

            // Dn, Rn and Status use Write access here, whereas the same properties in the
            // Version2013e classes use ReadWrite.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.Write, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

            RebootOnActivateInfoMeta = new UcsPropertyMeta("RebootOnActivateInfo", "rebootOnActivateInfo", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.Write, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

            // Status is checked against a value list that includes the empty string, not against
            // the comma-separated pattern.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.Write, null, null, null, new string[] {"", "created", "deleted", "modified", "removed", }, new string[] { "0-4294967295" });

            // Among these classes, this Meta is the only one built with
            // UcsMoMeta.AccessType.ReadWrite and a non-empty first array.
            Meta = new UcsMoMeta("BiosProfileManagement", "biosProfileManagement", "profile-mgmt", _VersionMeta.Version301c, UcsMoMeta.AccessType.ReadWrite, new string[] { "BiosProfile", "UploadBiosProfile" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { AdminActionMeta, DescriptionMeta, DnMeta, RebootOnActivateInfoMeta, RnMeta, StatusMeta }
            );

        }

        #endregion
    }
}
