/*
 * Holds the backing fields and static metadata of an FSM task. The getters and LoadFromXml share
 * the private fields, and each UcsPropertyMeta describes one XML attribute for the UcsMoMeta built
 * last. CompletionMeta and ItemMeta take their allowed values from the COMPLETION_ and ITEM_
 * constants, so those lists follow any change to the constants.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public partial class VmLifeCyclePolicyFsmTask : FenvezoManagedObject
    {
        /// <summary>
        /// MarkDirty assigns this value to dirtyMask0, which sets its low four bits (binary 1111).
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        private string childAction;
        private string completion;
        private string flags;
        private string item;
        private string sacl;
        /// <summary>
        /// This field is parsed by XmlConvert.ToUInt32. A value that is not numeric or lies outside
        /// the uint range is caught and stored in xtraProperty, and this field is left unchanged.
        /// </summary>
        private uint seqId;
            
     public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED}, new string[] {"0-4294967295"}
);



     public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"}
);



     /// <summary>
     /// The pattern accepts at most one occurrence of the word defaultValue.
     /// </summary>
     public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] {"0-4294967295"}
);



     public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {ITEM_CONFIG, ITEM_NOP}, new string[] {"0-4294967295"}
);



     public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"}
);



     /// <summary>
     /// Sacl has a later version tag than the other task properties.
     /// </summary>
     public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"}
);



     public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"}
);



     public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
);



     /// <summary>
     /// The rn template task-[Item] matches MakeRn, so item config gives task-config.
     /// </summary>
     public static readonly UcsMoMeta Meta = new UcsMoMeta("VmLifeCyclePolicyFsmTask", "vmLifeCyclePolicyFsmTask", "task-[Item]", _VersionMeta.Version201m, UcsMoMeta.AccessType.Naming, new string[] {}, new string[] {""}, CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta);

        public static string[] AccessPrivilege = {""};
    }

}
