/*
 * Models one firmware acknowledgement record as a managed object that is read from and written
 * back to XML. LoadFromXml copies each known attribute into a private string field, keeps unknown
 * or unparsable attributes in xtraProperty, and then builds child objects from nested elements.
 * The public setters of the six writable properties each set one bit in dirtyMask0, while loading
 * sets none. WriteXml then uses that mask: WriteXmlOption.Dirty writes only flagged attributes.
 * The static UcsPropertyMeta and UcsMoMeta fields describe each attribute's XML name, access type,
 * value pattern and allowed values.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{    
    /// <summary>
    /// Read-only attributes have getters only and change only through LoadFromXml. The bits in
    /// dirtyMask0 are shared with the base object: bits 1, 2, 4 and 8 cover dn, rn, status and the
    /// extra properties, and bits 16 to 512 cover this class's own writable fields.
    /// </summary>
    public class FirmwareAck : FenvezoManagedObject
    {
        /// <summary>
        /// Sets all ten bits at once, so a following WriteXml with WriteXmlOption.Dirty writes dn,
        /// rn, status, the extra properties and every writable field, even ones never assigned.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Allowed adminState values; AdminStateMeta lists exactly these six.
        /// </summary>
        public const string ADMIN_STATE_TRIGGER = "trigger";
        public const string ADMIN_STATE_TRIGGER_IMMEDIATE = "trigger-immediate";
        public const string ADMIN_STATE_TRIGGERED = "triggered";
        public const string ADMIN_STATE_UNTRIGGERED = "untriggered";
        public const string ADMIN_STATE_USER_ACK = "user-ack";
        public const string ADMIN_STATE_USER_DISCARD = "user-discard";
        /// <summary>
        /// autoDelete accepts both boolean spellings, true/false and yes/no, so code reading
        /// AutoDelete may need to compare against all four constants.
        /// </summary>
        public const string AUTO_DELETE_FALSE = "false";
        public const string AUTO_DELETE_NO = "no";
        public const string AUTO_DELETE_TRUE = "true";
        public const string AUTO_DELETE_YES = "yes";
        /// <summary>
        /// ignoreCap takes the same four boolean spellings as autoDelete but is read-only here.
        /// </summary>
        public const string IGNORE_CAP_FALSE = "false";
        public const string IGNORE_CAP_NO = "no";
        public const string IGNORE_CAP_TRUE = "true";
        public const string IGNORE_CAP_YES = "yes";
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// OperStateMeta repeats these twelve values as literals rather than through the constants,
        /// so a change here must be mirrored there.
        /// </summary>
        public const string OPER_STATE_ACTIVE = "active";
        public const string OPER_STATE_APPLIED = "applied";
        public const string OPER_STATE_APPLY_PENDING = "apply-pending";
        public const string OPER_STATE_EVALUATED = "evaluated";
        public const string OPER_STATE_EVALUATION_PENDING = "evaluation-pending";
        public const string OPER_STATE_EXPIRED = "expired";
        public const string OPER_STATE_NONE = "none";
        public const string OPER_STATE_PENDING = "pending";
        public const string OPER_STATE_UNTRIGGERED = "untriggered";
        public const string OPER_STATE_WAITING_FOR_DEPENDENCY = "waiting-for-dependency";
        public const string OPER_STATE_WAITING_FOR_MAINT_WINDOW = "waiting-for-maint-window";
        public const string OPER_STATE_WAITING_FOR_USER = "waiting-for-user";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// Same twelve values as the OPER_STATE constants; PrevOperStateMeta lists them as
        /// literals.
        /// </summary>
        public const string PREV_OPER_STATE_ACTIVE = "active";
        public const string PREV_OPER_STATE_APPLIED = "applied";
        public const string PREV_OPER_STATE_APPLY_PENDING = "apply-pending";
        public const string PREV_OPER_STATE_EVALUATED = "evaluated";
        public const string PREV_OPER_STATE_EVALUATION_PENDING = "evaluation-pending";
        public const string PREV_OPER_STATE_EXPIRED = "expired";
        public const string PREV_OPER_STATE_NONE = "none";
        public const string PREV_OPER_STATE_PENDING = "pending";
        public const string PREV_OPER_STATE_UNTRIGGERED = "untriggered";
        public const string PREV_OPER_STATE_WAITING_FOR_DEPENDENCY = "waiting-for-dependency";
        public const string PREV_OPER_STATE_WAITING_FOR_MAINT_WINDOW = "waiting-for-maint-window";
        public const string PREV_OPER_STATE_WAITING_FOR_USER = "waiting-for-user";
        /// <summary>
        /// triggerConfigState has only these two values, matching the literal array in
        /// TriggerConfigStateMeta.
        /// </summary>
        public const string TRIGGER_CONFIG_STATE_NONE = "none";
        public const string TRIGGER_CONFIG_STATE_WAITING_FOR_NEXT_BOOT = "waiting-for-next-boot";
        /// <summary>
        /// Each writable field owns one power-of-two bit, 16 through 512, leaving bits 1, 2, 4 and
        /// 8 for dn, rn, status and extra properties in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 16u;
        private const uint FLD_MASK0_AUTODELETE = 32u;
        private const uint FLD_MASK0_CHILDACTION = 64u;
        private const uint FLD_MASK0_DESCR = 128u;
        private const uint FLD_MASK0_POLICYOWNER = 256u;
        private const uint FLD_MASK0_SCHEDULER = 512u;
        /// <summary>
        /// 1023 is bits 0 through 9 together: 1+2+4+8 for the base bits plus 16+32+64+128+256+512 =
        /// 1008 for the six fields here.
        /// </summary>
        private const uint FLD_MASK0 = 1023u;
        /// <summary>
        /// The pattern accepts a timestamp shape of four digits, dash, two, dash, two, T, then
        /// hh:mm:ss with an optional dot and exactly three fraction digits; ModifiedMeta uses the
        /// same pattern.
        /// </summary>
        public static readonly UcsPropertyMeta AckedMeta = new UcsPropertyMeta("Acked", "acked", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta AckedByMeta = new UcsPropertyMeta("AckedBy", "ackedBy", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_AUTODELETE, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// ReadWrite access matches the AdminState setter, which marks FLD_MASK0_ADMINSTATE.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ADMIN_STATE_TRIGGER,ADMIN_STATE_TRIGGER_IMMEDIATE,ADMIN_STATE_TRIGGERED,ADMIN_STATE_UNTRIGGERED,ADMIN_STATE_USER_ACK,ADMIN_STATE_USER_DISCARD}, new string[]{"0-4294967295"});
        /// <summary>
        /// CreateOnly access, yet the AutoDelete setter still marks FLD_MASK0_AUTODELETE, so a
        /// Dirty write includes it whenever it was assigned.
        /// </summary>
        public static readonly UcsPropertyMeta AutoDeleteMeta = new UcsPropertyMeta("AutoDelete", "autoDelete", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.CreateOnly, null, null, null, new string[]{AUTO_DELETE_FALSE,AUTO_DELETE_NO,AUTO_DELETE_TRUE,AUTO_DELETE_YES}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta ChangeByMeta = new UcsPropertyMeta("ChangeBy", "changeBy", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_AUTODELETE, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern allows a comma-separated list of the named change kinds: up to 57 tokens
        /// each followed by a comma, then at most one final token, for example
        /// "bios-fw,boot-order".
        /// </summary>
        public static readonly UcsPropertyMeta ChangeDetailsMeta = new UcsPropertyMeta("ChangeDetails", "changeDetails", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|storage-snic-config|oob-local-storage-config|bootmode-config|bmc-update-bios-fw|host-eth-if-qos-host-control|checkpoint|pin|adaptor-host-fw|blade-identity|boot-local-storage|ip|host-fcoe-if|host-virt-fc-if-pers-bind|host-eth-if-qos|binding|fan-speed-config|remote-storage-config|secureboot-config|host-if-pcie|local-disk-fw|implicit-reboot|sol|adaptor-nw-fw|agent-policy|boot-virt-pxe|boot-order|vif|host-nonvirt-fc-if-pers-bind|host-eth-if-nw-ctrl|host-virt-eth-if|sas-exp-reg-fw|vmedia-config|flexflash-config|implicit-host-eth-if-profile-redeploy|implicit-host-fc-if-profile-redeploy|ep-auth|mgmt-controller-fw|bios-fw|boot-nonvirt-pxe|boot-virt-vnic|vlan|host-fc-if-profile|host-virt-fc-if|host-nonvirt-eth-if|powercap-config|storage-path|board-controller-fw|bios-profile|local-disk-policy|storage-controller-fw|boot-nonvirt-vnic|vsan|host-fc-if-qos|host-nonvirt-fc-if|host-eth-if-profile|graphics-card-fw|storage-sas-expander-fw),){0,57}(defaultValue|storage-snic-config|oob-local-storage-config|bootmode-config|bmc-update-bios-fw|host-eth-if-qos-host-control|checkpoint|pin|adaptor-host-fw|blade-identity|boot-local-storage|ip|host-fcoe-if|host-virt-fc-if-pers-bind|host-eth-if-qos|binding|fan-speed-config|remote-storage-config|secureboot-config|host-if-pcie|local-disk-fw|implicit-reboot|sol|adaptor-nw-fw|agent-policy|boot-virt-pxe|boot-order|vif|host-nonvirt-fc-if-pers-bind|host-eth-if-nw-ctrl|host-virt-eth-if|sas-exp-reg-fw|vmedia-config|flexflash-config|implicit-host-eth-if-profile-redeploy|implicit-host-fc-if-profile-redeploy|ep-auth|mgmt-controller-fw|bios-fw|boot-nonvirt-pxe|boot-virt-vnic|vlan|host-fc-if-profile|host-virt-fc-if|host-nonvirt-eth-if|powercap-config|storage-path|board-controller-fw|bios-profile|local-disk-policy|storage-controller-fw|boot-nonvirt-vnic|vsan|host-fc-if-qos|host-nonvirt-fc-if|host-eth-if-profile|graphics-card-fw|storage-sas-expander-fw){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Same list shape as ChangeDetailsMeta over eight kinds: up to seven comma-terminated
        /// tokens plus one optional last token, for example "storage,networking".
        /// </summary>
        public static readonly UcsPropertyMeta ChangesMeta = new UcsPropertyMeta("Changes", "changes", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|boot-order|server-assignment|operational-policies|server-identity|storage|networking|vnic-vhba-placement),){0,7}(defaultValue|boot-order|server-assignment|operational-policies|server-identity|storage|networking|vnic-vhba-placement){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Up to 256 characters drawn only from letters, digits, space and the listed punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Comma-separated list of at most three of defaultValue, ac-power-cycle and up-time.
        /// </summary>
        public static readonly UcsPropertyMeta DisrMeta = new UcsPropertyMeta("Disr", "disr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|ac-power-cycle|up-time),){0,2}(defaultValue|ac-power-cycle|up-time){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_POLICYOWNER, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta IgnoreCapMeta = new UcsPropertyMeta("IgnoreCap", "ignoreCap", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{IGNORE_CAP_FALSE,IGNORE_CAP_NO,IGNORE_CAP_TRUE,IGNORE_CAP_YES}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta ModifiedMeta = new UcsPropertyMeta("Modified", "modified", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Up to 16 characters of letters, digits and the characters - . : _; SchedulerMeta uses
        /// the same pattern.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta OperSchedulerMeta = new UcsPropertyMeta("OperScheduler", "operScheduler", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_POLICYOWNER, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The allowed values are given as literals equal to the OPER_STATE constants above.
        /// </summary>
        public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"active","applied","apply-pending","evaluated","evaluation-pending","expired","none","pending","untriggered","waiting-for-dependency","waiting-for-maint-window","waiting-for-user"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only property typed uint; LoadFromXml parses it with XmlConvert.ToUInt32 and
        /// WriteXml formats it with XmlConvert.ToString.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{POLICY_OWNER_LOCAL,POLICY_OWNER_PENDING_POLICY,POLICY_OWNER_POLICY}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta PrevOperStateMeta = new UcsPropertyMeta("PrevOperState", "prevOperState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"active","applied","apply-pending","evaluated","evaluation-pending","expired","none","pending","untriggered","waiting-for-dependency","waiting-for-maint-window","waiting-for-user"}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_POLICYOWNER, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Uses a different version constant from most properties here. The pattern allows up to
        /// five comma-separated tokens from none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// ReadWrite, and the Scheduler setter marks FLD_MASK0_SCHEDULER. OperSchedulerMeta
        /// describes a separate read-only field.
        /// </summary>
        public static readonly UcsPropertyMeta SchedulerMeta = new UcsPropertyMeta("Scheduler", "scheduler", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Comma-separated list of up to four of removed, created, modified and deleted. The status
        /// field itself is declared outside this class, and its dirty bit is 4u.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Carries a different version constant from most properties.
        /// </summary>
        public static readonly UcsPropertyMeta TriggerConfigStateMeta = new UcsPropertyMeta("TriggerConfigState", "triggerConfigState", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"none", "waiting-for-next-boot"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Ties the class to the XML element name "firmwareAck" and the relative name "ack", which
        /// MakeRn also returns, and lists all 23 property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareAck", "firmwareAck", "ack", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new string[]{"FaultInst", "TrigLocalSched"}, new string[]{"admin"}, new UcsPropertyMeta[] { AckedMeta, AckedByMeta, AdminStateMeta, AutoDeleteMeta, ChangeByMeta, ChangeDetailsMeta, ChangesMeta, DescrMeta, DisrMeta, DnMeta, IgnoreCapMeta, ModifiedMeta, NameMeta, OperSchedulerMeta, OperStateMeta, PolicyLevelMeta, PolicyOwnerMeta, PrevOperStateMeta, RnMeta, SaclMeta, SchedulerMeta, StatusMeta, TriggerConfigStateMeta, });
        /// <summary>
        /// Same single privilege as the one passed to Meta above.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};

        #region Property Fields
        /// <summary>
        /// Backing fields are filled directly by LoadFromXml without touching dirtyMask0, so
        /// freshly loaded objects start clean.
        /// </summary>
        private string acked;
        private string ackedBy;
        private string adminState;
        private string autoDelete;
        private string changeBy;
        private string changeDetails;
        private string changes;
        private string childAction;
        private string descr;
        private string disr;
        private string ignoreCap;
        private string intId;
        private string modified;
        private string name;
        private string operScheduler;
        private string operState;
        private uint policyLevel;
        private string policyOwner;
        private string prevOperState;
        private string sacl;
        private string scheduler;
        private string triggerConfigState;

        #endregion //Property Fields

        /// <summary>
        /// Getter-only properties expose values that change only through LoadFromXml.
        /// </summary>
        public string Acked { get { return acked; } }
        public string AckedBy { get { return ackedBy; } }
        /// <summary>
        /// Each setter ORs in its own bit before storing, so assigning the same value again still
        /// marks the field dirty. The value is stored unchanged.
        /// </summary>
        public string AdminState { get { return adminState; } set { dirtyMask0 |= FLD_MASK0_ADMINSTATE; adminState = value; } }
        public string AutoDelete { get { return autoDelete; } set { dirtyMask0 |= FLD_MASK0_AUTODELETE; autoDelete = value; } }
        public string ChangeBy { get { return changeBy; } }
        public string ChangeDetails { get { return changeDetails; } }
        public string Changes { get { return changes; } }
        /// <summary>
        /// Writable only from this assembly or derived types, but it still marks
        /// FLD_MASK0_CHILDACTION for Dirty writes.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
        public string Descr { get { return descr; } set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value; } }
        public string Disr { get { return disr; } }
        public string IgnoreCap { get { return ignoreCap; } }
        /// <summary>
        /// No setter and no dirty bit; intId is written only under WriteXmlOption.All.
        /// </summary>
        protected internal string IntId { get { return intId; } }
        public string Modified { get { return modified; } }
        public string Name { get { return name; } }
        public string OperScheduler { get { return operScheduler; } }
        public string OperState { get { return operState; } }
        public uint PolicyLevel { get { return policyLevel; } }
        public string PolicyOwner { get { return policyOwner; } set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value; } }
        public string PrevOperState { get { return prevOperState; } }
        public string Sacl { get { return sacl; } }
        public string Scheduler { get { return scheduler; } set { dirtyMask0 |= FLD_MASK0_SCHEDULER; scheduler = value; } }
        public string TriggerConfigState { get { return triggerConfigState; } }


        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }



        /// <summary>
        /// Uses "firmwareAck" as the element name, the same name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "firmwareAck", option);
        }

        /// <summary>
        /// For WriteXmlOption.All every attribute is written. For Dirty, only attributes whose bit
        /// is set in dirtyMask0 are written. For any other option, read-only attributes are skipped
        /// and the writable ones, dn, rn, status and extra properties are written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option and nothing flagged, not even the element itself is written,
            // so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Read-only attributes are guarded by option == All alone, so a Dirty write never
            // includes them.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("acked", acked);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ackedBy", ackedBy);
            // Writable attributes use option != Dirty, so they appear for every option except
            // Dirty, and under Dirty only when their bit is set.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
                w.WriteAttributeString("adminState", adminState);
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_AUTODELETE) != 0)
                w.WriteAttributeString("autoDelete", autoDelete);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("changeBy", changeBy);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("changeDetails", changeDetails);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("changes", changes);
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("disr", disr);
            // dn and rn use the base-level bits 1u and 2u instead of named constants.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1u)!=0)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ignoreCap", ignoreCap);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("intId", intId);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modified", modified);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operScheduler", operScheduler);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operState", operState);
            // policyLevel is written under All only, so a Dirty write never sends it.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
                w.WriteAttributeString("policyOwner", policyOwner);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("prevOperState", prevOperState);
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2u)!=0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SCHEDULER) != 0)
                w.WriteAttributeString("scheduler", scheduler);
            // status uses bit 4u.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4u)!=0)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("triggerConfigState", triggerConfigState);

            // Extra properties share bit 8u as a group. Each key has its first letter lowered
            // again, undoing the raise done in LoadFromXml, so "FooBar" goes back out as "fooBar".
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
                foreach (var entry in xtraProperty)
                     w.WriteAttributeString(CoreUtils.FirstCharLower(entry.Key), entry.Value);
            // Children are written with the same option, inside this element and after all
            // attributes.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader positioned on this object's start element. On return it has consumed
        /// the element's whole subtree, up to and including its end element, unless the input ends
        /// first.
        /// </summary>
        public override void LoadFromXml( XmlReader r, BaseHandle handle = null)
        {
            // Must be read before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The same handle is passed on to each child's LoadFromXml below.
            SetHandle(handle);
            // Attribute values are assigned straight to fields, so dirtyMask0 is left unchanged by
            // loading.
            while (r.MoveToNextAttribute())
            {
                // Only the policyLevel conversion can fail among the known cases; the catch keeps
                // the raw text instead of dropping it.
                try
                {
                    switch (r.Name)
                    {
                        case "acked":
                            acked = r.Value;
                            break;
                        case "ackedBy":
                            ackedBy = r.Value;
                            break;
                        case "adminState":
                            adminState = r.Value;
                            break;
                        case "autoDelete":
                            autoDelete = r.Value;
                            break;
                        case "changeBy":
                            changeBy = r.Value;
                            break;
                        case "changeDetails":
                            changeDetails = r.Value;
                            break;
                        case "changes":
                            changes = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "disr":
                            disr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "ignoreCap":
                            ignoreCap = r.Value;
                            break;
                        case "intId":
                            intId = r.Value;
                            break;
                        case "modified":
                            modified = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "operScheduler":
                            operScheduler = r.Value;
                            break;
                        case "operState":
                            operState = r.Value;
                            break;
                        case "policyLevel":
                            // XmlConvert.ToUInt32 throws for text such as "-1", "abc" or anything
                            // above 4294967295. The catch below then stores the value as extra
                            // property "PolicyLevel", and policyLevel keeps its previous value.
                            policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            policyOwner = r.Value;
                            break;
                        case "prevOperState":
                            prevOperState = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "scheduler":
                            scheduler = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "triggerConfigState":
                            triggerConfigState = r.Value;
                            break;

                        // Unknown attributes are kept with their first letter raised, so "fooBar"
                        // is stored under "FooBar" and written back by WriteXml.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Same key format as the default case.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end element, so reading further would
            // run into the parent's content.
            if (empty)
                return;
            // Skips text, comments and whitespace, and handles only child elements and this
            // element's end.
            while (true)
            {
                // Stops quietly if the input ends before this element's end tag.
                if (!r.Read())
                    break;
                // Nested end tags are consumed by each child's own LoadFromXml, so the first
                // EndElement seen here belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's type is chosen from its element name, and the child is added to
                    // this object before it loads.
                    UcsBase child1 = ClassFactory.CreateObject(r.Name);
                    child.Add(child1);
                    // The child reads its own attributes and subtree, leaving the reader on its
                    // end element, or on itself when it is empty.
                    child1.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Always returns "ack", the same relative name given in Meta; the object takes no naming
        /// properties.
        /// </summary>
        public static string MakeRn()
        {
            return string.Concat("ack");
        }
        
    }	
}
