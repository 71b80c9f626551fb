/*
 * Declares static metadata for a managed object class in which every property descriptor is
 * ReadOnly. The class descriptor is Immutable, has a single "read-only" privilege and lists three
 * child class names, all under the version constant the profile class uses.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    ///<summary>
    ///OSInstall - OSI Installer.
    /// </summary>
    public class OsiControllerModular : ZalveroManagedObject
    {
        /// <summary>
        /// Unlike the profile's Description, this one passes null rather than 0 and 0x1fe for its
        /// two numeric arguments.
        /// </summary>
        public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295",});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xff, null, new string[] {  }, new string[] {"0-4294967295",});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xff, null, new string[] {  }, new string[] {"0-4294967295",});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"","created","deleted","modified","removed",}, new string[] {"0-4294967295",});

        /// <summary>
        /// Immutable access, the lone "read-only" privilege and the fixed relative name "osi" set
        /// this class apart from the other three, which use Create access and three privileges.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("OsiController", "osiController", "osi", _VersionMeta.Version301c, UcsMoMeta.AccessType.Immutable, new string[] {"OsiCancel","OsiStart","OsiStatus",}, new string[] {"read-only",}, new UcsPropertyMeta[] {DescriptionMeta,DnMeta,RnMeta,StatusMeta,});

    }
}
