/*
 * Holds the private state and static metadata of an FSM stage. The backing fields are read by the
 * property getters and filled by LoadFromXml. Each UcsPropertyMeta describes one XML attribute,
 * and all of them are gathered into the class-level UcsMoMeta. NameMeta and StageStatusMeta repeat
 * the NAME_ and STAGE_STATUS_ constants as string literals, so a change to one list must also be
 * made in the other.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public partial class VmLifeCyclePolicyFsmStage : FenvezoManagedObject
    {
        /// <summary>
        /// MarkDirty copies this mask into dirtyMask0 in a single assignment, which sets its low
        /// four bits (binary 1111).
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        /// <summary>
        /// This field is parsed with XmlConvert.ToUInt16, so an order attribute that is not numeric
        /// or is above 65535 throws inside LoadFromXml. That attribute is then kept in
        /// xtraProperty, and this field stays 0 on a new object.
        /// </summary>
        private ushort order;
        /// <summary>
        /// This field is parsed as a byte, so any retry value outside 0 to 255 falls into the catch
        /// branch and goes to xtraProperty.
        /// </summary>
        private byte retry;
        private string sacl;
        private string stageStatus;

            
     /// <summary>
     /// The pattern limits a description to at most 256 characters drawn from the listed printable
     /// set.
     /// </summary>
     public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"}
);



     public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"}
);



     public static readonly UcsPropertyMeta LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"}
);



     /// <summary>
     /// This is a naming property, because the rn is built from the name. Its allowed values are
     /// the six stage names.
     /// </summary>
     public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"configBegin", "configFail", "configLocal", "configPeer", "configSuccess", "nop"}, new string[] {"0-4294967295"}
);



     public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"}
);



     public static readonly UcsPropertyMeta RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"}
);



     public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"}
);



     /// <summary>
     /// Sacl has a later version tag than every other property of this class.
     /// </summary>
     public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"}
);



     public static readonly UcsPropertyMeta StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"fail", "inProgress", "nop", "pending", "skip", "success", "throttled"}, new string[] {"0-4294967295"}
);



     /// <summary>
     /// Status is the only read-only property here. Its pattern accepts up to four comma-separated
     /// change kinds.
     /// </summary>
     public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
);



     /// <summary>
     /// The rn template stage-[Name] matches MakeRn, so name configBegin gives stage-configBegin.
     /// The property metas are passed in alphabetical attribute order.
     /// </summary>
     public static readonly UcsMoMeta Meta = new UcsMoMeta("VmLifeCyclePolicyFsmStage", "vmLifeCyclePolicyFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Naming, new string[] {}, new string[] {""}, DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta);

        public static string[] AccessPrivilege = {""};
    }

}
