/*
 * Describes the firmware constraint's properties for the core library. Each UcsPropertyMeta pairs
 * a property name with its XML attribute name, value type and access kind. Meta bundles these with
 * the class's XML name and the fixed rn "fw-constr", which matches MakeRn. Every property except
 * Status is read-only, and the object itself is declared read-only.
 */
namespace Calranex.Fenvezo {
    using Calranex.Ucs.Core;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MoMetaGen", "2.0(1a)")]
    public partial class EquipmentFirmwareConstraint : FenvezoManagedObject 
    {
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly UcsPropertyMeta MinVer1Meta = new UcsPropertyMeta("MinVer1", "minVer1", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly UcsPropertyMeta MinVer2Meta = new UcsPropertyMeta("MinVer2", "minVer2", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] {  "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });
        /// <summary>
        /// sacl takes a comma-separated list of up to five items from none, del, mod, addchild and
        /// cascade, for example "del,mod". The empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
        /// <summary>
        /// status takes up to four comma-separated items from removed, created, modified and
        /// deleted, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// childAction and the extra properties are written by WriteXml but have no entry in this
        /// list.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentFirmwareConstraint", "equipmentFirmwareConstraint", "fw-constr", _VersionMeta.Version212a, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "" }, new UcsPropertyMeta[] { DnMeta, MinVer1Meta, MinVer2Meta, RnMeta, SaclMeta, StatusMeta});
    }
}
