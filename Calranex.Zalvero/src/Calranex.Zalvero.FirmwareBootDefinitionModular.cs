/*
 * Describes the boot definition object as four static property metas gathered into one UcsMoMeta
 * with access code 1. Every property here uses access code 2, as opposed to code 3 for Dn, Rn and
 * Status in the adaptor and BIOS classes. Status is checked by a pattern instead of a value list.
 * Meta comes last so that the fields it reads are already set.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class FirmwareBootDefinitionModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), (UcsVersion)_VersionMeta.Version2013e, (UcsPropertyMeta.AccessType)2, new uint?(0U), new uint?((uint)byte.MaxValue), (string)null, new string[0], new string[1]
        {
            "0-4294967295"
        });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), (UcsVersion)_VersionMeta.Version2013e, (UcsPropertyMeta.AccessType)2, new uint?(0U), new uint?((uint)byte.MaxValue), (string)null, new string[0], new string[1]
        {
            "0-4294967295"
        });
        /// <summary>
        /// Status uses a pattern instead of an empty-string-led value list. As written, it accepts
        /// up to four of the words removed, created, modified and deleted, joined by commas. For
        /// example, created,modified matches one comma group followed by a final word, and the
        /// empty string matches too, since both quantifiers allow zero.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), (UcsVersion)_VersionMeta.Version2013e, (UcsPropertyMeta.AccessType)2, new uint?(), new uint?(), "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[1]
        {
            "0-4294967295"
        });
        /// <summary>
        /// Type picks one of eight fixed strings and has no length bounds.
        /// </summary>
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof (string), (UcsVersion)_VersionMeta.Version2013e, (UcsPropertyMeta.AccessType)2, new uint?(), new uint?(), (string)null, new string[8]
        {
            "adaptor",
            "blade-bios",
            "blade-controller",
            "fex",
            "sas-expander",
            "sioc",
            "storage-controller",
            "system"
        }, new string[1]
        {
            "0-4294967295"
        });
        /// <summary>
        /// The naming argument fw-boot-def is fixed, with no property token. The single entry in
        /// the first array is FirmwareBootUnit, and the second array lists three strings.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareBootDefinition", "firmwareBootDefinition", "fw-boot-def", _VersionMeta.Version2013e, (UcsMoMeta.AccessType)1, new string[1]
        {
          "FirmwareBootUnit"
        }, new string[3]
          {
            "admin",
            "read-only",
            "user"
          }, new UcsPropertyMeta[4]
          {
            FirmwareBootDefinitionModular.DnMeta,
            FirmwareBootDefinitionModular.RnMeta,
            FirmwareBootDefinitionModular.StatusMeta,
            FirmwareBootDefinitionModular.TypeMeta
          });
    }
}
