/*
 * Declares static metadata for one managed object class: ten property descriptors and one class
 * descriptor that ties them together. Each property descriptor gives a member name, a lower-camel
 * form of that name, the string type, a version constant, an access kind, two optional numeric
 * arguments and lists of accepted values and ranges. The class descriptor names the object, gives
 * its relative-name pattern, one child class name, three privilege names and the full property
 * list. Nothing here holds per-instance state.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    ///<summary>
    ///Modular BIOS Profile
    /// </summary>
    public class BiosProfileModular : ZalveroManagedObject
    {
        /// <summary>
        /// Takes no arguments and does no work of its own, so creating an instance only runs the
        /// base class constructor.
        /// </summary>
        public BiosProfileModular()
        { }

        /// <summary>
        /// Accepts only the two listed values. Unlike the Yes/No properties, it passes 0 and 0x1fe
        /// as its numeric arguments, which it shares with Description, Id and Name.
        /// </summary>
        public static readonly UcsPropertyMeta AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x1fe, null, new string[] {"activate","delete",}, new string[] {"0-4294967295",});
        /// <summary>
        /// The accepted values include both capitalizations of Yes and No. Enabled and
        /// RebootOnActivate use the same list.
        /// </summary>
        public static readonly UcsPropertyMeta BackupOnActivateMeta = new UcsPropertyMeta("BackupOnActivate", "backupOnActivate", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"No","Yes","no","yes",}, new string[] {"0-4294967295",});
        public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {  }, new string[] {"0-4294967295",});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[] {  }, new string[] {"0-4294967295",});
        public static readonly UcsPropertyMeta EnabledMeta = new UcsPropertyMeta("Enabled", "enabled", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"No","Yes","no","yes",}, new string[] {"0-4294967295",});
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {  }, new string[] {"0-4294967295",});
        /// <summary>
        /// This is the only descriptor in this class marked Naming, and its member name matches the
        /// [Name] placeholder in the relative-name pattern on Meta.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.Naming, 0, 0x1fe, null, new string[] {  }, new string[] {"0-4294967295",});
        public static readonly UcsPropertyMeta RebootOnActivateMeta = new UcsPropertyMeta("RebootOnActivate", "rebootOnActivate", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"No","Yes","no","yes",}, new string[] {"0-4294967295",});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[] {  }, new string[] {"0-4294967295",});
        /// <summary>
        /// Lists created, deleted, modified and removed together with an empty entry. The same list
        /// appears in every file here.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"","created","deleted","modified","removed",}, new string[] {"0-4294967295",});

        /// <summary>
        /// Static fields initialise in textual order, so Meta must stay below the ten descriptors
        /// it lists; placed above them, it would receive null entries. Its single child class name
        /// and its "bios-profile-[Name]" pattern set this object apart from the others.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosProfile", "biosProfile", "bios-profile-[Name]", _VersionMeta.Version301c, UcsMoMeta.AccessType.Create, new string[] {"BiosProfileToken",}, new string[] {"admin","read-only","user",}, new UcsPropertyMeta[] {AdminActionMeta,BackupOnActivateMeta,DescriptionMeta,DnMeta,EnabledMeta,IdMeta,NameMeta,RebootOnActivateMeta,RnMeta,StatusMeta,});

    }
}
