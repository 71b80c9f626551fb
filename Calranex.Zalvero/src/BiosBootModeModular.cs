/*
 * Describes a boot-mode managed object through four static property descriptors and a class
 * descriptor built from them in the static constructor. Instances carry no state of their own.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    [Serializable]
    public class BiosBootModeModular : ZalveroManagedObject
    {

        #region Constructors

        public BiosBootModeModular()
        {
        }  
 
        #endregion

        #region Constants

        #endregion

        #region Properties

        public static readonly UcsPropertyMeta ActualBootModeMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        #endregion

        #region ClassMeta

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Meta is built last so that its array receives the already-assigned descriptors rather
        /// than nulls.
        /// </summary>
        static BiosBootModeModular()
        {
            // ActualBootMode accepts one of three listed values, Legacy, Uefi or Unknown, and has
            // no pattern.
            ActualBootModeMeta = new UcsPropertyMeta("ActualBootMode", "actualBootMode", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Legacy", "Uefi", "Unknown", }, new string[] { "0-4294967295" });

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

            // This class descriptor lists only admin and user in its string list, without the
            // read-only entry found in AaaSessionModular and AdaptorPortProfilesModular.
            Meta = new UcsMoMeta("BiosBootMode", "biosBootMode", "boot-mode", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Read, new string[] { }, new string[] { "admin", "user" }, new UcsPropertyMeta[] { ActualBootModeMeta, DnMeta, RnMeta, StatusMeta }
            );

        }

        #endregion
    }
}
