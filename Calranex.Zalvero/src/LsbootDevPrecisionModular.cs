/*
 * Defines the metadata for a boot-order object with nine property descriptors, built once in the
 * static constructor and then gathered into the class descriptor. Three properties are read-only
 * (LastConfiguredBootOrderSource, Name and Purpose), and the rest are read-write. It is the only
 * class here whose descriptor gets a non-empty first array, holding ten Lsboot type names. It is
 * also the only class with a regex pattern, on Name.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class LsbootDevPrecisionModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta ConfiguredBootModeMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta LastConfiguredBootOrderSourceMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PurposeMeta;
        public static readonly UcsPropertyMeta ReapplyMeta;
        public static readonly UcsPropertyMeta RebootOnUpdateMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        public LsbootDevPrecisionModular() 
        {
        }

        static LsbootDevPrecisionModular()
        {
            // Lists Legacy, None and Uefi in one spelling each. Reapply and RebootOnUpdate, by
            // contrast, list both Yes/No and yes/no.
            ConfiguredBootModeMeta = new UcsPropertyMeta("ConfiguredBootMode", "configuredBootMode", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Legacy", "None", "Uefi"}, new string[] {"0-4294967295"});

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

            // This is read-only and reports which side last set the boot order: "BIOS", "GARVILIA" or
            // "UNKNOWN".
            LastConfiguredBootOrderSourceMeta = new UcsPropertyMeta("LastConfiguredBootOrderSource", "lastConfiguredBootOrderSource", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"BIOS", "GARVILIA", "UNKNOWN"}, new string[] {"0-4294967295"});

            // The pattern admits letters, digits, hyphen, dot, colon and underscore, from zero to
            // sixteen characters. For example, pxe-boot:1 (ten characters) fits, while a name
            // containing a space does not.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

            PurposeMeta = new UcsPropertyMeta("Purpose", "purpose", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"operational", "utility"}, new string[] {"0-4294967295"});

            ReapplyMeta = new UcsPropertyMeta("Reapply", "reapply", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"No", "Yes", "no", "yes"}, new string[] {"0-4294967295"});

            RebootOnUpdateMeta = new UcsPropertyMeta("RebootOnUpdate", "rebootOnUpdate", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"No", "Yes", "no", "yes"}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

            // The ten names in the first array all start with Lsboot. The property array repeats
            // the field declaration order, which is alphabetical. Each entry must already be
            // assigned by the lines above, or it would be passed as null.
            Meta = new UcsMoMeta("LsbootDevPrecision", "lsbootDevPrecision", "boot-precision", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Implicit, new string[] {"LsbootHdd", "LsbootIscsi", "LsbootNVMe", "LsbootPchStorage", "LsbootPxe", "LsbootSan", "LsbootSd", "LsbootUefiShell", "LsbootUsb", "LsbootVMedia"}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {ConfiguredBootModeMeta, DnMeta, LastConfiguredBootOrderSourceMeta, NameMeta, PurposeMeta, ReapplyMeta, RebootOnUpdateMeta, RnMeta, StatusMeta});

        }
    }
}
