/*
 * Holds the state of one managed object whose XML element is computeFwSyncAck, and converts that
 * state to and from XML. LoadFromXml fills the private fields from the element's attributes.
 * Attributes it does not know, or cannot parse, go into the inherited extra-property map, and
 * child elements become child objects built through ClassFactory. WriteXml emits the same
 * attribute names back. The six setters record each change as a bit in the inherited dirtyMask0,
 * and WriteXml with the Dirty option reads that mask to send only changed attributes, so edits
 * must go through the setters to be sent. The static constructor builds all property metadata and
 * then the object metadata, once, before the type is first used.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ComputeFwSyncAck : FenvezoManagedObject
    {
        #region Constants

        /// <summary>
        /// Allowed adminState strings, the same six passed to AdminStateMeta. The AdminState setter
        /// does not check its input against them, so they only help callers write a correct value.
        /// </summary>
        public const string ADMIN_STATE_TRIGGER = "trigger";
        public const string ADMIN_STATE_TRIGGER_IMMEDIATE = "trigger-immediate";
        public const string ADMIN_STATE_TRIGGERED = "triggered";
        public const string ADMIN_STATE_UNTRIGGERED = "untriggered";
        public const string ADMIN_STATE_USER_ACK = "user-ack";
        public const string ADMIN_STATE_USER_DISCARD = "user-discard";
        /// <summary>
        /// The AUTO_DELETE and IGNORE_CAP groups use the same four strings, matching the lists
        /// given to AutoDeleteMeta and IgnoreCapMeta.
        /// </summary>
        public const string AUTO_DELETE_FALSE = "false";
        public const string AUTO_DELETE_NO = "no";
        public const string AUTO_DELETE_TRUE = "true";
        public const string AUTO_DELETE_YES = "yes";
        public const string IGNORE_CAP_FALSE = "false";
        public const string IGNORE_CAP_NO = "no";
        public const string IGNORE_CAP_TRUE = "true";
        public const string IGNORE_CAP_YES = "yes";
        /// <summary>
        /// The only named value for intId. IntId has no property meta in the list passed to Meta,
        /// yet LoadFromXml reads it and WriteXml writes it.
        /// </summary>
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// The same twelve strings as the OperStateMeta value list, in the same order.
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
        /// <summary>
        /// Values listed for PolicyOwnerMeta. PolicyOwner is one of the six properties whose setter
        /// marks a dirty bit.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// Identical strings to the OPER_STATE group, so a value read into prevOperState can be
        /// compared against either set of constants.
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
        /// The two values listed for TriggerConfigStateMeta.
        /// </summary>
        public const string TRIGGER_CONFIG_STATE_NONE = "none";
        public const string TRIGGER_CONFIG_STATE_WAITING_FOR_NEXT_BOOT = "waiting-for-next-boot";
        
        #endregion  Constants            

        #region Properties

        /// <summary>
        /// One property meta per serialized property except childAction and intId. Each is
        /// readonly, so it can only be assigned by the static constructor below, and it stays null
        /// until that constructor has run.
        /// </summary>
        public static readonly UcsPropertyMeta AckedMeta;
        public static readonly UcsPropertyMeta AckedByMeta;
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta AutoDeleteMeta;
        public static readonly UcsPropertyMeta ChangeByMeta;
        public static readonly UcsPropertyMeta ChangeDetailsMeta;
        public static readonly UcsPropertyMeta ChangesMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DisrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IgnoreCapMeta;
        public static readonly UcsPropertyMeta ModifiedMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta OperSchedulerMeta;
        public static readonly UcsPropertyMeta OperStateMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta PrevOperStateMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SchedulerMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TriggerConfigStateMeta;
        /// <summary>
        /// Object-level metadata that bundles the property metas above. It is built last in the
        /// static constructor because it captures their values at that moment.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        #endregion

        #region Fields

        /// <summary>
        /// Backing fields for the properties. Fields with no setter are assigned only by
        /// LoadFromXml, so on a freshly constructed object they stay null until an XML element
        /// supplies them.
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
        /// <summary>
        /// The only non-string field. It defaults to 0, is parsed with XmlConvert.ToUInt32 on load
        /// and is formatted with XmlConvert.ToString on write.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private string prevOperState;
        private string sacl;
        private string scheduler;
        private string triggerConfigState;
        /// <summary>
        /// Set once in the static constructor to a single "admin" entry. It is a public array, so
        /// its contents can be changed after that.
        /// </summary>
        public static string[] AccessPrivilege;
        
        #endregion

        #region Public Methods

        /// <summary>
        /// Marks the properties in this managed object as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // FLD_MASK0 is 1023, which sets bits 0 through 9. That covers the four low bits
            // WriteXml tests directly (dn, rn, status and extra properties) and the six setter
            // bits (4 through 9). Assignment replaces the mask instead of OR-ing into it, so after
            // this call a Dirty write emits every one of those attributes.
            dirtyMask0 = FLD_MASK0; 
        }
        
        #endregion

        #region Public Properties

        /// <summary>
        /// Acked property.
        /// Property Information:
        ///     MO Property Meta - Acked
        ///     Type: string
        ///     Access Type: read-only 
        ///     Needs Impact: False
        ///     Implicit: False
        ///     Range: 0-4294967295
        ///     Pattern: ([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}
        ///     required-versions: 2.2(1b), 2.2(2c), 2.3(168), 2.5(520), 3.0(2c), 3.1(25)
        /// </summary>
        public string Acked
        {
            // Read-only from outside. The value comes only from the acked attribute in LoadFromXml
            // and is written back only when the option is All.
            get { return acked; } 
        }

        /// <summary>
        /// AckedBy property.
        /// Property Information:
        ///     MO Property Meta - AckedBy
        ///     Type: string
        ///     Access Type: read-only 
        ///     Needs Impact: False
        ///     Implicit: True
        ///     Range: 0-4294967295
        ///     required-versions: 2.2(1b), 2.2(2c), 2.3(168), 2.5(520), 3.0(2c), 3.1(25)
        /// </summary>
        public string AckedBy
        {
            // Filled only by LoadFromXml; WriteXml includes it only with the All option.
            get { return ackedBy; } 
        }

        /// <summary>
        /// AdminState property.
        /// Property Information:
        ///     MO Property Meta - AdminState
        ///     Type: string
        ///     Access Type: read-write 
        ///     Needs Impact: False
        ///     Implicit: False
        ///     Range: 0-4294967295
        ///     Value Constants: 
        ///         TRIGGER = "trigger"
        ///         TRIGGER_IMMEDIATE = "trigger-immediate"
        ///         TRIGGERED = "triggered"
        ///         UNTRIGGERED = "untriggered"
        ///         USER_ACK = "user-ack"
        ///         USER_DISCARD = "user-discard"
        ///     required-versions: 2.2(1b), 2.2(2c), 2.3(168), 2.5(520), 3.0(2c), 3.1(25)
        /// </summary>
        public string AdminState
        {
            // Returns whatever was last loaded or set; nothing here normalizes or validates the
            // string.
            get { return adminState; }

            set
            {
                // Bit 4 (16) is OR-ed in before the store, so the flag is set even when the new
                // value equals the old one. Starting from a mask of 0, setting AdminState and then
                // Descr gives 16 | 128 = 144, and a Dirty write then emits adminState and descr.
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                adminState = value;
            }
        }

        /// <summary>
        /// AutoDelete property.
        /// Property Information:
        ///     MO Property Meta - AutoDelete
        ///     Type: string
        ///     Access Type: write-only 
        ///     Needs Impact: False
        ///     Implicit: False
        ///     Range: 0-4294967295
        ///     Value Constants: 
        ///         FALSE = "false"
        ///         NO = "no"
        ///         TRUE = "true"
        ///         YES = "yes"
        ///     required-versions: 2.2(1b), 2.2(2c), 2.3(168), 2.5(520), 3.0(2c), 3.1(25)
        /// </summary>
        public string AutoDelete
        {
            // Returns the value stored by the setter or by LoadFromXml.
            get { return autoDelete; }

            set
            {
                // Bit 5 (32) marks autoDelete for Dirty writes. No setter ever clears a bit, and
                // neither does WriteXml.
                dirtyMask0 |= FLD_MASK0_AUTODELETE;
                autoDelete = value;
            }
        }

        /// <summary>
        /// ChangeBy property.
        /// Property Information:
        ///     MO Property Meta - ChangeBy
        ///     Type: string
        ///     Access Type: read-only 
        ///     Needs Impact: False
        ///     Implicit: True
        ///     Range: 0-4294967295
        ///     required-versions: 2.2(1b), 2.2(2c), 2.3(168), 2.5(520), 3.0(2c), 3.1(25)
        /// </summary>
        public string ChangeBy
        {
            // Filled only from the changeBy attribute on load.
            get { return changeBy; } 
        }

        /// <summary>
        /// ChangeDetails property.
        /// Property Information:
        ///     MO Property Meta - ChangeDetails
        ///     Type: string
        ///     Access Type: read-only 
        ///     Needs Impact: False
        ///     Implicit: False
        ///     Range: 0-4294967295
        ///     Pattern: ((defaultValue|storage-snic-config|oob-local-storage-config|bootmode-config|bmc-update-bios-fw|host-eth-if-qos-host-control|checkpoint|pin|adaptor-host-fw|blade-identity|boot-local-storage|ip|host-fcoe-if|host-virt-fc-if-pers-bind|host-eth-if-qos|binding|fan-speed-config|remote-storage-config|secureboot-config|host-if-pcie|local-disk-fw|implicit-reboot|sol|adaptor-nw-fw|agent-policy|boot-virt-pxe|boot-order|vif|host-nonvirt-fc-if-pers-bind|host-eth-if-nw-ctrl|host-virt-eth-if|sas-exp-reg-fw|vmedia-config|flexflash-config|implicit-host-eth-if-profile-redeploy|implicit-host-fc-if-profile-redeploy|ep-auth|mgmt-controller-fw|bios-fw|boot-nonvirt-pxe|boot-virt-vnic|vlan|host-fc-if-profile|host-virt-fc-if|host-nonvirt-eth-if|powercap-config|storage-path|board-controller-fw|bios-profile|local-disk-policy|storage-controller-fw|boot-nonvirt-vnic|vsan|host-fc-if-qos|host-nonvirt-fc-if|host-eth-if-profile|graphics-card-fw|storage-sas-expander-fw),){0,57}(defaultValue|storage-snic-config|oob-local-storage-config|bootmode-config|bmc-update-bios-fw|host-eth-if-qos-host-control|checkpoint|pin|adaptor-host-fw|blade-identity|boot-local-storage|ip|host-fcoe-if|host-virt-fc-if-pers-bind|host-eth-if-qos|binding|fan-speed-config|remote-storage-config|secureboot-config|host-if-pcie|local-disk-fw|implicit-reboot|sol|adaptor-nw-fw|agent-policy|boot-virt-pxe|boot-order|vif|host-nonvirt-fc-if-pers-bind|host-eth-if-nw-ctrl|host-virt-eth-if|sas-exp-reg-fw|vmedia-config|flexflash-config|implicit-host-eth-if-profile-redeploy|implicit-host-fc-if-profile-redeploy|ep-auth|mgmt-controller-fw|bios-fw|boot-nonvirt-pxe|boot-virt-vnic|vlan|host-fc-if-profile|host-virt-fc-if|host-nonvirt-eth-if|powercap-config|storage-path|board-controller-fw|bios-profile|local-disk-policy|storage-controller-fw|boot-nonvirt-vnic|vsan|host-fc-if-qos|host-nonvirt-fc-if|host-eth-if-profile|graphics-card-fw|storage-sas-expander-fw){0,1}
        ///     required-versions: 2.2(1b), 2.2(2c), 2.3(168), 2.5(520), 3.0(2c), 3.1(25)
        /// </summary>
        public string ChangeDetails
        {
            // Loaded as raw text. The comma-separated pattern in ChangeDetailsMeta is not applied
            // here.
            get { return changeDetails; } 
        }

        /// <summary>
        /// Changes property.
        /// Property Information:
        ///     MO Property Meta - Changes
        ///     Type: string
        ///     Access Type: read-only 
        ///     Needs Impact: False
        ///     Implicit: False
        ///     Range: 0-4294967295
        ///     Pattern: ((defaultValue|boot-order|server-assignment|operational-policies|server-identity|storage|networking|vnic-vhba-placement),){0,7}(defaultValue|boot-order|server-assignment|operational-policies|server-identity|storage|networking|vnic-vhba-placement){0,1}
        ///     required-versions: 2.2(1b), 2.2(2c), 2.3(168), 2.5(520), 3.0(2c), 3.1(25)
        /// </summary>
        public string Changes
        {
            // Raw comma-separated text from the changes attribute, stored unparsed.
            get { return changes; } 
        }

        /// <summary>
        /// ChildAction property.
        /// Property Information:
        ///     MO Property Meta - ChildAction
        ///     Type: string
        ///     Access Type: write-only 
        ///     Needs Impact: False
        ///     Implicit: False
        ///     Range: 0-4294967295
        ///     Value Constants: 
        ///         DELETE_NON_PRESENT = "deleteNonPresent"
        ///         NONE = "none"
        ///     required-versions: 2.2(1b), 2.2(2c), 2.3(168), 2.5(520), 3.0(2c), 3.1(25)
        /// </summary>
        protected internal string ChildAction
        {
            // protected internal, so only code in this assembly or in derived types can reach it.
            // LoadFromXml still fills it from the childAction attribute.
            get { return childAction; }

            set
            {
                // Bit 6 (64). With any option other than Dirty, childAction is written whether or
                // not this bit is set.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// Descr property.
        /// Property Information:
        ///     MO Property Meta - Descr
        ///     Type: string
        ///     Access Type: read-write 
        ///     Needs Impact: False
        ///     Implicit: False
        ///     Range: 0-4294967295
        ///     Pattern: [ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}
        ///     required-versions: 2.2(1b), 2.2(2c), 2.3(168), 2.5(520), 3.0(2c), 3.1(25)
        /// </summary>
        public string Descr
        {
            // Returns the stored description. Its length and character rules live only in
            // DescrMeta's pattern.
            get { return descr; }

            set
            {
                // Bit 7 (128). The setter stores any string, including one that DescrMeta's
                // pattern would reject.
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        /// Disr property.
        /// Property Information:
        ///     MO Property Meta - Disr
        ///     Type: string
        ///     Access Type: read-only 
        ///     Needs Impact: False
        ///     Implicit: False
        ///     Range: 0-4294967295
        ///     Pattern: ((defaultValue|ac-power-cycle|up-time),){0,2}(defaultValue|ac-power-cycle|up-time){0,1}
        ///     required-versions: 2.2(1b), 2.2(2c), 2.3(168), 2.5(520), 3.0(2c), 3.1(25)
        /// </summary>
        public string Disr
        {
            // Filled only by LoadFromXml and written only with the All option.
            get { return disr; } 
        }

        /// <summary>
        /// IgnoreCap property.
        /// Property Information:
        ///     MO Property Meta - IgnoreCap
        ///     Type: string
        ///     Access Type: read-only 
        ///     Needs Impact: False
        ///     Implicit: False
        ///     Range: 0-4294967295
        ///     Value Constants: 
        ///         FALSE = "false"
        ///         NO = "no"
        ///         TRUE = "true"
        ///         YES = "yes"
        ///     required-versions: 2.2(1b), 2.2(2c), 2.3(168), 2.5(520), 3.0(2c), 3.1(25)
        /// </summary>
        public string IgnoreCap
        {
            // Holds one of the IGNORE_CAP strings only if the loaded XML supplied one; nothing
            // here checks it.
            get { return ignoreCap; } 
        }

        /// <summary>
        /// IntId property.
        /// Property Information:
        ///     MO Property Meta - IntId
        ///     Type: string
        ///     Access Type: read-only 
        ///     Needs Impact: False
        ///     Implicit: True
        ///     Range: 0-4294967295
        ///     Value Constants: 
        ///         NONE = "none"
        ///     required-versions: 2.2(1b), 2.2(2c), 2.3(168), 2.5(520), 3.0(2c), 3.1(25)
        /// </summary>
        protected internal string IntId
        {
            // protected internal and read-only. Its only source is the intId attribute.
            get { return intId; } 
        }

        /// <summary>
        /// Modified property.
        /// Property Information:
        ///     MO Property Meta - Modified
        ///     Type: string
        ///     Access Type: read-only 
        ///     Needs Impact: False
        ///     Implicit: False
        ///     Range: 0-4294967295
        ///     Pattern: ([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}
        ///     required-versions: 2.2(1b), 2.2(2c), 2.3(168), 2.5(520), 3.0(2c), 3.1(25)
        /// </summary>
        public string Modified
        {
            // Loaded text in the timestamp shape described by ModifiedMeta. It is not parsed into
            // a date type.
            get { return modified; } 
        }

        /// <summary>
        /// Name property.
        /// Property Information:
        ///     MO Property Meta - Name
        ///     Type: string
        ///     Access Type: read-only 
        ///     Needs Impact: False
        ///     Implicit: False
        ///     Range: 0-4294967295
        ///     Pattern: [\-\.:_a-zA-Z0-9]{0,16}
        ///     required-versions: 2.2(1b), 2.2(2c), 2.3(168), 2.5(520), 3.0(2c), 3.1(25)
        /// </summary>
        public string Name
        {
            // The name attribute as loaded. Because it has no setter, a Dirty write never includes
            // it.
            get { return name; } 
        }

        /// <summary>
        /// OperScheduler property.
        /// Property Information:
        ///     MO Property Meta - OperScheduler
        ///     Type: string
        ///     Access Type: read-only 
        ///     Needs Impact: False
        ///     Implicit: True
        ///     Range: 0-4294967295
        ///     required-versions: 2.2(1b), 2.2(2c), 2.3(168), 2.5(520), 3.0(2c), 3.1(25)
        /// </summary>
        public string OperScheduler
        {
            // Filled from the operScheduler attribute on load.
            get { return operScheduler; } 
        }

        /// <summary>
        /// OperState property.
        /// Property Information:
        ///     MO Property Meta - OperState
        ///     Type: string
        ///     Access Type: read-only 
        ///     Needs Impact: False
        ///     Implicit: False
        ///     Range: 0-4294967295
        ///     Value Constants: 
        ///         ACTIVE = "active"
        ///         APPLIED = "applied"
        ///         APPLY_PENDING = "apply-pending"
        ///         EVALUATED = "evaluated"
        ///         EVALUATION_PENDING = "evaluation-pending"
        ///         EXPIRED = "expired"
        ///         NONE = "none"
        ///         PENDING = "pending"
        ///         UNTRIGGERED = "untriggered"
        ///         WAITING_FOR_DEPENDENCY = "waiting-for-dependency"
        ///         WAITING_FOR_MAINT_WINDOW = "waiting-for-maint-window"
        ///         WAITING_FOR_USER = "waiting-for-user"
        ///     required-versions: 2.2(1b), 2.2(2c), 2.3(168), 2.5(520), 3.0(2c), 3.1(25)
        /// </summary>
        public string OperState
        {
            // Loaded state text. Compare it against the OPER_STATE constants, since it is never
            // converted to an enum.
            get { return operState; } 
        }

        /// <summary>
        /// PolicyLevel property.
        /// Property Information:
        ///     MO Property Meta - PolicyLevel
        ///     Type: uint
        ///     Access Type: read-only 
        ///     Needs Impact: False
        ///     Implicit: False
        ///     Range: 0-4294967295
        ///     required-versions: 2.2(1b), 2.2(2c), 2.3(168), 2.5(520), 3.0(2c), 3.1(25)
        /// </summary>
        public uint PolicyLevel
        {
            // Stays 0 when the attribute is absent. It also keeps its previous value when the
            // attribute fails to parse, because the text then goes to the extra-property map
            // instead.
            get { return policyLevel; } 
        }

        /// <summary>
        /// PolicyOwner property.
        /// Property Information:
        ///     MO Property Meta - PolicyOwner
        ///     Type: string
        ///     Access Type: read-write 
        ///     Needs Impact: False
        ///     Implicit: True
        ///     Range: 0-4294967295
        ///     Value Constants: 
        ///         LOCAL = "local"
        ///         PENDING_POLICY = "pending-policy"
        ///         POLICY = "policy"
        ///     required-versions: 2.2(1b), 2.2(2c), 2.3(168), 2.5(520), 3.0(2c), 3.1(25)
        /// </summary>
        public string PolicyOwner
        {
            // Returns the stored owner string.
            get { return policyOwner; }

            set
            {
                // Bit 8 (256) marks policyOwner for the next Dirty write.
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                policyOwner = value;
            }
        }

        /// <summary>
        /// PrevOperState property.
        /// Property Information:
        ///     MO Property Meta - PrevOperState
        ///     Type: string
        ///     Access Type: read-only 
        ///     Needs Impact: False
        ///     Implicit: False
        ///     Range: 0-4294967295
        ///     Value Constants: 
        ///         ACTIVE = "active"
        ///         APPLIED = "applied"
        ///         APPLY_PENDING = "apply-pending"
        ///         EVALUATED = "evaluated"
        ///         EVALUATION_PENDING = "evaluation-pending"
        ///         EXPIRED = "expired"
        ///         NONE = "none"
        ///         PENDING = "pending"
        ///         UNTRIGGERED = "untriggered"
        ///         WAITING_FOR_DEPENDENCY = "waiting-for-dependency"
        ///         WAITING_FOR_MAINT_WINDOW = "waiting-for-maint-window"
        ///         WAITING_FOR_USER = "waiting-for-user"
        ///     required-versions: 2.2(1b), 2.2(2c), 2.3(168), 2.5(520), 3.0(2c), 3.1(25)
        /// </summary>
        public string PrevOperState
        {
            // Loaded the same way as operState and limited to the same twelve values.
            get { return prevOperState; } 
        }

        /// <summary>
        /// Sacl property.
        /// Property Information:
        ///     MO Property Meta - Sacl
        ///     Type: string
        ///     Access Type: read-only 
        ///     Needs Impact: False
        ///     Implicit: False
        ///     Range: 0-4294967295
        ///     Pattern: ((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}
        ///     required-versions: 3.0(2a), 3.1(25)
        /// </summary>
        public string Sacl
        {
            // Filled from the sacl attribute. Its meta is tied to a different _VersionMeta entry
            // than most other properties.
            get { return sacl; } 
        }

        /// <summary>
        /// Scheduler property.
        /// Property Information:
        ///     MO Property Meta - Scheduler
        ///     Type: string
        ///     Access Type: read-write 
        ///     Needs Impact: False
        ///     Implicit: False
        ///     Range: 0-4294967295
        ///     Pattern: [\-\.:_a-zA-Z0-9]{0,16}
        ///     required-versions: 2.2(1b), 2.2(2c), 2.3(168), 2.5(520), 3.0(2c), 3.1(25)
        /// </summary>
        public string Scheduler
        {
            // Returns the stored scheduler name.
            get { return scheduler; }

            set
            {
                // Bit 9 (512), the highest bit included in FLD_MASK0.
                dirtyMask0 |= FLD_MASK0_SCHEDULER;
                scheduler = value;
            }
        }

        /// <summary>
        /// TriggerConfigState property.
        /// Property Information:
        ///     MO Property Meta - TriggerConfigState
        ///     Type: string
        ///     Access Type: read-only 
        ///     Needs Impact: False
        ///     Implicit: False
        ///     Range: 0-4294967295
        ///     Value Constants: 
        ///         NONE = "none"
        ///         WAITING_FOR_NEXT_BOOT = "waiting-for-next-boot"
        ///     required-versions: 3.1(1e), 3.1(25)
        /// </summary>
        public string TriggerConfigState
        {
            // Its meta uses yet another _VersionMeta entry. The value is only ever loaded, never
            // set locally.
            get { return triggerConfigState; } 
        }
        
        #endregion

        #region Methods

        /// <summary>
        /// Casts the argument to UcsBase before adding it to the inherited child list, so passing a
        /// ManagedObject of any other kind throws InvalidCastException. Added children are emitted
        /// by childWriteXml inside this object's element.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the element name computeFwSyncAck, the same XML name given to Meta, so output can
        /// be read back by LoadFromXml and ClassFactory.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "computeFwSyncAck", option);
        }


        /// <summary>
        /// Each attribute follows one of three rules. Read-only properties are written only with
        /// All. Writable properties and dn, rn and status are written with any option except Dirty,
        /// and with Dirty only when their bit is set. The order is fixed: start element,
        /// attributes, children, end element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and nothing changed, nothing is written, not even an empty element, so
            // the parent's output simply omits this object.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            // All attributes must follow this call and precede child content, because XmlWriter
            // rejects an attribute once element content has been written.
            w.WriteStartElement(localName);

            // Read-only attributes are skipped for every option except All, so a Dirty write never
            // sends server-owned values.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("acked", acked);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ackedBy", ackedBy);
            // Writable attribute. It is always written when the option is not Dirty, and written
            // under Dirty only when bit 4 is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
                w.WriteAttributeString("adminState", adminState);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_AUTODELETE) != 0)
                w.WriteAttributeString("autoDelete", autoDelete);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("changeBy", changeBy);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("changeDetails", changeDetails);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("changes", changes);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("disr", disr);
            // Bits 0 through 3 are tested as literals: 1 for dn, 2 for rn, 4 for status and 8 for
            // extra properties. No setter here sets them, so under Dirty they appear only after
            // MarkDirty or code that sets them elsewhere.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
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
            // XmlConvert.ToString formats the number independent of culture, for example 5 becomes
            // "5", and LoadFromXml reads it back with XmlConvert.ToUInt32.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("policyLevel", XmlConvert.ToString((uint)policyLevel));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
                w.WriteAttributeString("policyOwner", policyOwner);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("prevOperState", prevOperState);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SCHEDULER) != 0)
                w.WriteAttributeString("scheduler", scheduler);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("triggerConfigState", triggerConfigState);
            // Extra properties collected during loading are written back as attributes, so unknown
            // attributes survive a load and write cycle. Each key goes through
            // CoreUtils.FirstCharLower, the counterpart of the FirstCharUpper call used when they
            // were stored.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (var xtraProperty in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProperty), this.xtraProperty[xtraProperty]);
                }
            }

            // Children are written after every attribute and before the end tag, with the same
            // option, so a Dirty write filters each child by that child's own mask.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes into fields, then reads child elements until this element's end tag.
        /// Fields whose attributes are absent keep their current values, so loading into an
        /// existing object overwrites only what the XML supplies.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node it reports false for IsEmptyElement. Without this, a self-closing
            // element would fall into the child loop and consume nodes that belong to its
            // siblings.
            var isEmptyElement = r.IsEmptyElement;
            // The same handle is later passed to every child's LoadFromXml, so the whole loaded
            // subtree shares it.
            SetHandle(handle);

            // Walks every attribute of the current element. When there are none, the reader stays
            // on the element itself.
            while (r.MoveToNextAttribute())
                try
                {
                    // Attribute names are matched exactly and case-sensitively. A name that
                    // differs only in case takes the default branch.
                    switch (r.Name)
                    {
                        case "acked": acked = r.Value; break;
                        case "ackedBy": ackedBy = r.Value; break;
                        case "adminState": adminState = r.Value; break;
                        case "autoDelete": autoDelete = r.Value; break;
                        case "changeBy": changeBy = r.Value; break;
                        case "changeDetails": changeDetails = r.Value; break;
                        case "changes": changes = r.Value; break;
                        case "childAction": childAction = r.Value; break;
                        case "descr": descr = r.Value; break;
                        case "disr": disr = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "ignoreCap": ignoreCap = r.Value; break;
                        case "intId": intId = r.Value; break;
                        case "modified": modified = r.Value; break;
                        case "name": name = r.Value; break;
                        case "operScheduler": operScheduler = r.Value; break;
                        case "operState": operState = r.Value; break;
                        // The only case here that can throw on bad input. "12" gives 12, while
                        // "-1", "abc" or a value above 4294967295 throws FormatException or
                        // OverflowException, which the catch below handles.
                        case "policyLevel": policyLevel = XmlConvert.ToUInt32(r.Value); break;
                        case "policyOwner": policyOwner = r.Value; break;
                        case "prevOperState": prevOperState = r.Value; break;
                        case "rn": rn = r.Value; break;
                        case "sacl": sacl = r.Value; break;
                        case "scheduler": scheduler = r.Value; break;
                        case "status": status = r.Value; break;
                        case "triggerConfigState": triggerConfigState = r.Value; break;
                        // Unknown attribute names are kept in the inherited extra-property map
                        // under the name produced by CoreUtils.FirstCharUpper, and WriteXml emits
                        // them again.
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // Any exception raised inside the switch stores the raw attribute text as an
                    // extra property instead of aborting the load. The field it targeted, for
                    // example policyLevel, keeps its earlier value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }

            // A self-closing element has no children or end tag. Returning here leaves the reader
            // on its last attribute, and the caller moves on from there.
            if (isEmptyElement)
                return;

            // The first Read moves from the last attribute to this element's first child node, or
            // to its end tag.
            while (r.Read())
            {
                // The first end tag seen is taken as this element's own. That holds only as long
                // as every child's LoadFromXml consumes its own end tag before returning.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Text, whitespace and comment nodes match neither test and are skipped.
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the concrete type. The child is added to the list
                    // before it loads, so it stays attached even if its own load throws partway
                    // through.
                    var childFromFactory = ClassFactory.CreateObject(r.Name);

                    this.child.Add(childFromFactory);
                    childFromFactory.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Takes no arguments, so the relative name never depends on any field value. It returns
        /// the same "fwsyncack" string passed to Meta as the rn prefix.
        /// </summary>
        public static string MakeRn()
        {
            string rn = "fwsyncack";
            return rn;
        }

        #endregion

        

        #region Constructors

        /// <summary>
        /// Leaves every string field null and policyLevel at 0. Values arrive through LoadFromXml
        /// or the setters.
        /// </summary>
        public ComputeFwSyncAck() 
        {
        }

        #endregion


        #region FENVEZO ClassMeta

        /// <summary>
        /// Runs once, before the first instance is created or any static member is read. Every
        /// property meta must be assigned before Meta is built.
        /// </summary>
        static ComputeFwSyncAck()
        {
            // The pattern expects four digits, a dash, two digits, a dash, two digits, a T, then
            // hh:mm:ss, optionally followed by a dot and three digits.
            AckedMeta = new UcsPropertyMeta("Acked", "acked", typeof(string), 
                        _VersionMeta.Version221b, 
                        UcsPropertyMeta.AccessType.ReadOnly, 
                        null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}",
                        new string[] {}, 
                        new string[] {"0-4294967295"});

            // Unlike the pattern-based metas, this one passes the nullable pair 0 and 0x20 (32)
            // and no pattern. ChangeBy uses the same pair, while Dn, OperScheduler and Rn pass 0
            // and 0x100 (256).
            AckedByMeta = new UcsPropertyMeta("AckedBy", "ackedBy", typeof(string), 
                        _VersionMeta.Version221b, 
                        UcsPropertyMeta.AccessType.ReadOnly, 
                        new uint?(0u), new uint?(0x20u), null, new string[] {}, new string[] {"0-4294967295"});

            // The value list here is the only place these six admin states are tied to the
            // property. The constants above merely repeat the strings.
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), 
                        _VersionMeta.Version221b, 
                        UcsPropertyMeta.AccessType.ReadWrite, 
                        null, null, null,
                        new string[] {"trigger", "trigger-immediate", "triggered", "untriggered", "user-ack", "user-discard"}, 
                        new string[] {"0-4294967295"});

            // Declared WriteOnly in the meta, even though the C# property also has a getter.
            AutoDeleteMeta = new UcsPropertyMeta("AutoDelete", "autoDelete", typeof(string), 
                        _VersionMeta.Version221b, 
                        UcsPropertyMeta.AccessType.WriteOnly, 
                        null, null, null,
                        new string[] {"false", "no", "true", "yes"}, 
                        new string[] {"0-4294967295"});

            ChangeByMeta = new UcsPropertyMeta("ChangeBy", "changeBy", typeof(string), 
                        _VersionMeta.Version221b, 
                        UcsPropertyMeta.AccessType.ReadOnly, 
                        new uint?(0u), new uint?(0x20u), null, new string[] {}, new string[] {"0-4294967295"});

            // Up to 57 "token," groups plus one optional final token, so at most 58 tokens. Both
            // parts are optional, so the empty string also fits the pattern as written.
            ChangeDetailsMeta = new UcsPropertyMeta("ChangeDetails", "changeDetails", typeof(string), 
                        _VersionMeta.Version221b, 
                        UcsPropertyMeta.AccessType.ReadOnly, 
                        null, null, @"((defaultValue|storage-snic-config|oob-local-storage-config|bootmode-config|bmc-update-bios-fw|host-eth-if-qos-host-control|checkpoint|pin|adaptor-host-fw|blade-identity|boot-local-storage|ip|host-fcoe-if|host-virt-fc-if-pers-bind|host-eth-if-qos|binding|fan-speed-config|remote-storage-config|secureboot-config|host-if-pcie|local-disk-fw|implicit-reboot|sol|adaptor-nw-fw|agent-policy|boot-virt-pxe|boot-order|vif|host-nonvirt-fc-if-pers-bind|host-eth-if-nw-ctrl|host-virt-eth-if|sas-exp-reg-fw|vmedia-config|flexflash-config|implicit-host-eth-if-profile-redeploy|implicit-host-fc-if-profile-redeploy|ep-auth|mgmt-controller-fw|bios-fw|boot-nonvirt-pxe|boot-virt-vnic|vlan|host-fc-if-profile|host-virt-fc-if|host-nonvirt-eth-if|powercap-config|storage-path|board-controller-fw|bios-profile|local-disk-policy|storage-controller-fw|boot-nonvirt-vnic|vsan|host-fc-if-qos|host-nonvirt-fc-if|host-eth-if-profile|graphics-card-fw|storage-sas-expander-fw),){0,57}(defaultValue|storage-snic-config|oob-local-storage-config|bootmode-config|bmc-update-bios-fw|host-eth-if-qos-host-control|checkpoint|pin|adaptor-host-fw|blade-identity|boot-local-storage|ip|host-fcoe-if|host-virt-fc-if-pers-bind|host-eth-if-qos|binding|fan-speed-config|remote-storage-config|secureboot-config|host-if-pcie|local-disk-fw|implicit-reboot|sol|adaptor-nw-fw|agent-policy|boot-virt-pxe|boot-order|vif|host-nonvirt-fc-if-pers-bind|host-eth-if-nw-ctrl|host-virt-eth-if|sas-exp-reg-fw|vmedia-config|flexflash-config|implicit-host-eth-if-profile-redeploy|implicit-host-fc-if-profile-redeploy|ep-auth|mgmt-controller-fw|bios-fw|boot-nonvirt-pxe|boot-virt-vnic|vlan|host-fc-if-profile|host-virt-fc-if|host-nonvirt-eth-if|powercap-config|storage-path|board-controller-fw|bios-profile|local-disk-policy|storage-controller-fw|boot-nonvirt-vnic|vsan|host-fc-if-qos|host-nonvirt-fc-if|host-eth-if-profile|graphics-card-fw|storage-sas-expander-fw){0,1}",
                        new string[] {}, new string[] {"0-4294967295"});

            // "boot-order,storage" fits as one "token," group followed by the final token. The
            // list can hold at most 8 tokens, 7 with commas and 1 without.
            ChangesMeta = new UcsPropertyMeta("Changes", "changes", typeof(string), 
                        _VersionMeta.Version221b, 
                        UcsPropertyMeta.AccessType.ReadOnly, 
                        null, null, @"((defaultValue|boot-order|server-assignment|operational-policies|server-identity|storage|networking|vnic-vhba-placement),){0,7}(defaultValue|boot-order|server-assignment|operational-policies|server-identity|storage|networking|vnic-vhba-placement){0,1}",
                        new string[] {}, new string[] {"0-4294967295"});

            // Up to 256 characters drawn from the listed set. Quotes, the backslash, angle
            // brackets, the equals sign, the caret and the backtick are not in the set.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), 
                        _VersionMeta.Version221b, 
                        UcsPropertyMeta.AccessType.ReadWrite, 
                        null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}",
                        new string[] {}, new string[] {"0-4294967295"});

            // At most 3 tokens, for example "ac-power-cycle,up-time", which is one comma group
            // plus a final token.
            DisrMeta = new UcsPropertyMeta("Disr", "disr", typeof(string), 
                        _VersionMeta.Version221b, 
                        UcsPropertyMeta.AccessType.ReadOnly, 
                        null, null, @"((defaultValue|ac-power-cycle|up-time),){0,2}(defaultValue|ac-power-cycle|up-time){0,1}",
                        new string[] {}, new string[] {"0-4294967295"});

            // The dn value itself is inherited. This class only reads and writes it under the dn
            // attribute name.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), 
                        _VersionMeta.Version221b, 
                        UcsPropertyMeta.AccessType.ReadOnly, 
                        new uint?(0u), new uint?(0x100u), null, new string[] {}, new string[] {"0-4294967295"});

            // Read-only, with the same four value strings as AutoDeleteMeta.
            IgnoreCapMeta = new UcsPropertyMeta("IgnoreCap", "ignoreCap", typeof(string), 
                        _VersionMeta.Version221b, 
                        UcsPropertyMeta.AccessType.ReadOnly, 
                        null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});

            ModifiedMeta = new UcsPropertyMeta("Modified", "modified", typeof(string), 
                        _VersionMeta.Version221b, 
                        UcsPropertyMeta.AccessType.ReadOnly, 
                        null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}",
                        new string[] {}, new string[] {"0-4294967295"});

            // Up to 16 characters from letters, digits, dash, dot, colon and underscore.
            // SchedulerMeta uses the same rule.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), 
                        _VersionMeta.Version221b, 
                        UcsPropertyMeta.AccessType.ReadOnly, 
                        null, null, @"[\-\.:_a-zA-Z0-9]{0,16}",
                        new string[] {}, new string[] {"0-4294967295"});

            OperSchedulerMeta = new UcsPropertyMeta("OperScheduler", "operScheduler", typeof(string), 
                        _VersionMeta.Version221b, 
                        UcsPropertyMeta.AccessType.ReadOnly, 
                        new uint?(0u), new uint?(0x100u), null, new string[] {}, new string[] {"0-4294967295"});

            // The twelve values match OPER_STATE_* exactly. PrevOperStateMeta below repeats the
            // same list.
            OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), 
                        _VersionMeta.Version221b, 
                        UcsPropertyMeta.AccessType.ReadOnly, 
                        null, null, null,
                        new string[] {"active", "applied", "apply-pending", "evaluated", "evaluation-pending", "expired", "none", "pending", "untriggered", "waiting-for-dependency", "waiting-for-maint-window", "waiting-for-user"}, 
                        new string[] {"0-4294967295"});

            // The only meta typed as uint. It matches the field that LoadFromXml converts with
            // XmlConvert.ToUInt32.
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), 
                        _VersionMeta.Version221b, 
                        UcsPropertyMeta.AccessType.ReadOnly, 
                        null, null, null, new string[] {}, new string[] {"0-4294967295"});

            // ReadWrite, matching the setter that marks bit 8.
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), 
                        _VersionMeta.Version221b, 
                        UcsPropertyMeta.AccessType.ReadWrite, 
                        null, null, null,
                        new string[] {"local", "pending-policy", "policy"}, 
                        new string[] {"0-4294967295"});

            PrevOperStateMeta = new UcsPropertyMeta("PrevOperState", "prevOperState", typeof(string), 
                        _VersionMeta.Version221b, 
                        UcsPropertyMeta.AccessType.ReadOnly, 
                        null, null, null,
                        new string[] {"active", "applied", "apply-pending", "evaluated", "evaluation-pending", "expired", "none", "pending", "untriggered", "waiting-for-dependency", "waiting-for-maint-window", "waiting-for-user"}, 
                        new string[] {"0-4294967295"});

            // Like dn, the rn value is inherited. Its text normally comes from the rn attribute on
            // load.
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), 
                        _VersionMeta.Version221b, 
                        UcsPropertyMeta.AccessType.ReadOnly, 
                        new uint?(0u), new uint?(0x100u), null, new string[] {}, new string[] {"0-4294967295"});

            // Uses Version302a rather than Version221b. The pattern allows at most 5 tokens, such
            // as "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), 
                        _VersionMeta.Version302a, 
                        UcsPropertyMeta.AccessType.ReadOnly, 
                        null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
                        new string[] {}, new string[] {"0-4294967295"});

            // Same 16-character rule as NameMeta. The value is stored under the scheduler
            // attribute.
            SchedulerMeta = new UcsPropertyMeta("Scheduler", "scheduler", typeof(string), 
                        _VersionMeta.Version221b, 
                        UcsPropertyMeta.AccessType.ReadWrite, 
                        null, null, @"[\-\.:_a-zA-Z0-9]{0,16}",
                        new string[] {}, new string[] {"0-4294967295"});

            // ReadWrite, with at most 4 tokens, for example "created,modified". The status value
            // is inherited and is guarded by bit 2 (value 4) in WriteXml.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), 
                        _VersionMeta.Version221b, 
                        UcsPropertyMeta.AccessType.ReadWrite, 
                        null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
                        new string[] {}, new string[] {"0-4294967295"});

            // Tied to Version311e, unlike the others. Only two values are listed.
            TriggerConfigStateMeta = new UcsPropertyMeta("TriggerConfigState", "triggerConfigState", typeof(string), 
                        _VersionMeta.Version311e, 
                        UcsPropertyMeta.AccessType.ReadOnly, 
                        null, null, null,
                        new string[] {"none", @"waiting-for-next-boot"}, 
                        new string[] {"0-4294967295"});

            // The arguments are the class name, the XML element name that WriteXml uses, the rn
            // prefix that MakeRn returns, the two string arrays FaultInst and TrigLocalSched, an
            // admin privilege array, and the 23 property metas in alphabetical order. childAction
            // and intId have no entry. Moving this statement above any property meta assignment
            // would capture a null reference in the array.
            Meta = new UcsMoMeta("ComputeFwSyncAck", "computeFwSyncAck", "fwsyncack", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadWrite, new string[] {"FaultInst", "TrigLocalSched"}, new string[] {"admin"}, new UcsPropertyMeta[] {
            AckedMeta,
            AckedByMeta,
            AdminStateMeta,
            AutoDeleteMeta,
            ChangeByMeta,
            ChangeDetailsMeta,
            ChangesMeta,
            DescrMeta,
            DisrMeta,
            DnMeta,
            IgnoreCapMeta,
            ModifiedMeta,
            NameMeta,
            OperSchedulerMeta,
            OperStateMeta,
            PolicyLevelMeta,
            PolicyOwnerMeta,
            PrevOperStateMeta,
            RnMeta,
            SaclMeta,
            SchedulerMeta,
            StatusMeta,
            TriggerConfigStateMeta,
            }
            );

            // A separate array from the one passed to Meta, so changing one does not affect the
            // other.
            AccessPrivilege = new string[] { "admin"};

        }
        #endregion // FENVEZO ClassMeta

        #region Private

        /// <summary>
        /// Setter bits start at 4 because bits 0 through 3 are already used by WriteXml as literal
        /// tests for dn, rn, status and extra properties.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 1u << 4;
        private const uint FLD_MASK0_AUTODELETE = 1u << 5;
        private const uint FLD_MASK0_CHILDACTION = 1u << 6;
        private const uint FLD_MASK0_DESCR = 1u << 7;
        private const uint FLD_MASK0_POLICYOWNER = 1u << 8;
        private const uint FLD_MASK0_SCHEDULER = 1u << 9;
        /// <summary>
        /// Equals 0b1111111111, bits 0 through 9. A new writable property would need bit 1u
        /// &lt;&lt; 10 and this value widened to 2047, or MarkDirty would leave the new property
        /// unmarked.
        /// </summary>
        private const uint FLD_MASK0 = 1023u;
        #endregion // Private
    }
}
