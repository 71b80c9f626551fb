/*
 * Describes a port-profiles managed object through static metadata alone. The empty instance
 * constructor adds no state. The static constructor creates five property descriptors, then the
 * class descriptor Meta that lists them, so the type carries its description before any instance
 * exists.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    [Serializable]
    public class AdaptorPortProfilesModular : ZalveroManagedObject
    {

        #region Constructors

        public AdaptorPortProfilesModular()
        {
        }  
 
        #endregion

        #region Constants

        #endregion

        #region Properties

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta PortProfilesCountMeta;

        public static readonly UcsPropertyMeta PortProfilesNameMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        #endregion

        #region ClassMeta

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Meta must be assigned after the five descriptors, since its array copies their current
        /// field values and would otherwise hold nulls.
        /// </summary>
        static AdaptorPortProfilesModular()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

            // PortProfilesCount and PortProfilesName are typed as string. They pass null for both
            // numeric arguments and for the pattern, whereas Dn and Rn pass 0 and 255.
            PortProfilesCountMeta = new UcsPropertyMeta("PortProfilesCount", "portProfilesCount", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

            PortProfilesNameMeta = new UcsPropertyMeta("PortProfilesName", "portProfilesName", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

            // Status here is limited by a value list that includes the empty string, instead of
            // the comma-separated pattern used by Status in AaaSessionModular.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed", }, new string[] { "0-4294967295" });

            // The naming pattern port-profiles is fixed and has no property placeholder, unlike
            // term-[Id] in AaaSessionModular.
            Meta = new UcsMoMeta("AdaptorPortProfiles", "adaptorPortProfiles", "port-profiles", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Read, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, PortProfilesCountMeta, PortProfilesNameMeta, RnMeta, StatusMeta }
            );

        }

        #endregion
    }
}
