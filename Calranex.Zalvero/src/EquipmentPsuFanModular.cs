/*
 * Holds one static UcsMoMeta for "EquipmentPsuFan" with the short third argument "fan". It is
 * ReadOnly at Version151f, with a null sixth argument and the admin, read-only and user roles.
 */
namespace Calranex.Zalvero
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using Calranex.Ucs.Core;
    public class EquipmentPsuFanModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentPsuFan", "equipmentPsuFan", "fan", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly , null, new [] { "admin", "read-only", "user" });
    }
}
