namespace Calranex.Zalvero
{
    using System;
    using Calranex.Ucs.Core;
    
    
    ///<summary>
    ///This class represents the managed object <b>HuuFirmwareCatalog</b><br />
    ///Meta info for generated faceplate object
    ///</summary>
    public class HuuFirmwareCatalogModular : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta NumOfComponentsMeta = new UcsPropertyMeta("NumOfComponents", "numOfComponents", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"", "created", "deleted", "modified", "removed"}, new[] {"0-4294967295"});
        public static readonly UcsMoMeta Meta = new UcsMoMeta("HuuFirmwareCatalog", "huuFirmwareCatalog", "firmwareCatalog", _VersionMeta.Version2013e, UcsMoMeta.AccessType.OutputOnly, new[] {"HuuFirmwareCatalogComponent"}, new[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {DescriptionMeta, DnMeta, NumOfComponentsMeta, RnMeta, StatusMeta});

        public HuuFirmwareCatalogModular() :
                base(Meta)
        {
        }
        static HuuFirmwareCatalogModular()
        {
        }
    }

}
