/*
 * Describes a session record as a managed object through static metadata only. The instance
 * constructor adds no state. The static constructor builds one property descriptor per attribute,
 * then bundles all seven into the class descriptor Meta. Callers use these static descriptors
 * rather than instance data, so each is set once when the type is first used.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    [Serializable]
    public class AaaSessionModular : ZalveroManagedObject
    {

        #region Constructors

        public AaaSessionModular()
        {
        }  
 
        #endregion

        #region Constants

        #endregion

        #region Properties

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta HostMeta;

        public static readonly UcsPropertyMeta IdMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta UiMeta;

        public static readonly UcsPropertyMeta UserMeta;

        #endregion

        #region ClassMeta

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Meta is assigned last because its array reads the descriptor fields at that moment. If
        /// it were built first, it would capture seven nulls.
        /// </summary>
        static AaaSessionModular()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

            HostMeta = new UcsPropertyMeta("Host", "host", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

            // Id is the only property here with Create access rather than ReadWrite. Its numeric
            // arguments are 1 and 32 (0x20), not the 0 and 255 given to Dn, Rn and User.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Create, 1, 0x20, null, new string[] {  }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

            // The pattern allows up to three comma-terminated words from removed, created,
            // modified and deleted, then at most one more. For example, created,modified matches
            // as one repetition plus a final word. Since both parts are optional, an empty string
            // also matches the pattern.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

            // Ui has no pattern but a fixed list of twelve values, with SOL, vKVM and vMedia
            // entries for both server-1 and server-2.
            UiMeta = new UcsPropertyMeta("Ui", "ui", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"ep", "none", "serial", "server-1:SOL", "server-1:vKVM", "server-1:vMedia", "server-2:SOL", "server-2:vKVM", "server-2:vMedia", "shell", "vMedia", "web", }, new string[] { "0-4294967295" });

            UserMeta = new UcsPropertyMeta("User", "user", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

            // The naming pattern term-[Id] refers to the Id property. The object-level access is
            // Read, although most of its properties are ReadWrite.
            Meta = new UcsMoMeta("AaaSession", "aaaSession", "term-[Id]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Read, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, HostMeta, IdMeta, RnMeta, StatusMeta, UiMeta, UserMeta }
            );

        }

        #endregion
    }
}
