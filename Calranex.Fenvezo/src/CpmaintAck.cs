/*
 * Holds one acknowledgement record from a managed object tree as plain fields, filled from the
 * attributes of an XML element and written back out as one. LoadFromXml copies each known
 * attribute into its field and keeps unknown or unparsable ones in the inherited extra-property
 * map. It then creates and loads any nested elements through ClassFactory. The six writable
 * properties set bits in the inherited dirtyMask0 when assigned, and WriteXml reads those bits so
 * that a Dirty write emits only changed attributes. The static meta objects at the end describe
 * each property's XML name, type, allowed values or pattern, and the privileges tied to the class.
 */
using Calranex.Ucs.Core;
using Calranex.Ucs;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// The class declares only the fields below; dn, rn, status, child, xtraProperty and dirtyMask0
    /// are not declared here and are used directly as inherited members.
    /// </summary>
    public class CpmaintAck : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed adminState values; they match the value list in AdminStateMeta, and the
        /// AdminState setter does not check an assigned value against them.
        /// </summary>
        public const string ADMIN_STATE_TRIGGER = "trigger";
        public const string ADMIN_STATE_TRIGGER_IMMEDIATE = "trigger-immediate";
        public const string ADMIN_STATE_TRIGGERED = "triggered";
        public const string ADMIN_STATE_UNTRIGGERED = "untriggered";
        public const string ADMIN_STATE_USER_ACK = "user-ack";
        public const string ADMIN_STATE_USER_DISCARD = "user-discard";
        /// <summary>
        /// AutoDelete and IgnoreCap each accept both the true/false and the yes/no spellings, so
        /// code comparing these values has to allow for all four strings.
        /// </summary>
        public const string AUTO_DELETE_FALSE = "false";
        public const string AUTO_DELETE_NO = "no";
        public const string AUTO_DELETE_TRUE = "true";
        public const string AUTO_DELETE_YES = "yes";
        /// <summary>
        /// Values for changeMode, which is only ever set by LoadFromXml because the class exposes
        /// no setter for it.
        /// </summary>
        public const string CHANGE_MODE_CONFIG = "config";
        public const string CHANGE_MODE_DIAG = "diag";
        public const string CHANGE_MODE_DIAG_CONFIG = "diag-config";
        public const string CHANGE_MODE_DIAG_UNCONFIG = "diag-unconfig";
        public const string CHANGE_MODE_FORCE_UNCONFIG = "force-unconfig";
        public const string CHANGE_MODE_NO_CHANGE = "no-change";
        public const string CHANGE_MODE_REDISCOVER = "rediscover";
        public const string CHANGE_MODE_REMOVE_CONFIG = "remove-config";
        public const string CHANGE_MODE_UNCONFIG = "unconfig";
        public const string DEPLOYMENT_MODE_UNSPECIFIED = "unspecified";
        public const string DEPLOYMENT_MODE_USER_ACK = "user-ack";
        public const string IGNORE_CAP_FALSE = "false";
        public const string IGNORE_CAP_NO = "no";
        public const string IGNORE_CAP_TRUE = "true";
        public const string IGNORE_CAP_YES = "yes";
        /// <summary>
        /// intId is only read from XML; this is the one named value for it.
        /// </summary>
        public const string INT_ID_NONE = "none";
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
        /// The PolicyOwner setter accepts any string; these three are the values listed in
        /// PolicyOwnerMeta.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// The previous-state constants repeat the current-state ones name for name and value for
        /// value, so a value copied between operState and prevOperState has a matching constant in
        /// both sets.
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
        /// Values for triggerConfigState, which is read-only here.
        /// </summary>
        public const string TRIGGER_CONFIG_STATE_NONE = "none";
        public const string TRIGGER_CONFIG_STATE_WAITING_FOR_NEXT_BOOT = "waiting-for-next-boot";

        /// <summary>
        /// Each writable property owns one bit of dirtyMask0, bits 4 through 9 (16 to 512). Its
        /// setter ORs that bit in, and WriteXml in Dirty mode tests the same bit before writing the
        /// attribute.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 16u;
        private const uint FLD_MASK0_AUTODELETE = 32u;
        private const uint FLD_MASK0_CHILDACTION = 64u;
        private const uint FLD_MASK0_DESCR = 128u;
        private const uint FLD_MASK0_POLICYOWNER = 256u;
        private const uint FLD_MASK0_SCHEDULER = 512u;
        /// <summary>
        /// 1023 sets every bit from 0 to 9, that is, the six bits above plus the four below 16.
        /// </summary>
        private const uint FLD_MASK0 = 1023u;
        
        /// <summary>
        /// Backing fields hold the raw attribute text exactly as read. Only policyLevel and propAcl
        /// are parsed, and each string stays null until a load or a setter assigns it.
        /// </summary>
        private string acked;
        private string ackedBy;
        private string adminState;
        private string autoDelete;
        private string changeBy;
        private string changeDetails;
        private string changeMode;
        private string changes;
        private string childAction;
        private string configIssues;
        private string deploymentMode;
        private string descr;
        private string disr;
        private string ignoreCap;
        private string intId;
        private string modified;
        private string name;
        private string oldChassisDn;
        private string operScheduler;
        private string operState;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32 on load. A value that fails to parse leaves this field
        /// at its previous value, 0 for a new object, and is kept in the extra-property map
        /// instead.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private string prevOperState;
        /// <summary>
        /// A 64-bit value, parsed with XmlConvert.ToUInt64 on load and written back with
        /// XmlConvert.ToString.
        /// </summary>
        private ulong propAcl;
        private string sacl;
        private string scheduler;
        private string triggerConfigState;

        /// <summary>
        /// Holds the same four privilege names as the list passed to Meta below. This public array
        /// is a separate instance, so changing its contents does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]
        {
            "admin",
            "pn-equipment",
            "pn-maintenance",
            "pn-policy",
        };

        #region Constructors

        /// <summary>
        /// Sets nothing itself, so every field keeps its default (strings null, numbers 0) until
        /// LoadFromXml or a setter runs.
        /// </summary>
        public CpmaintAck() { }

        #endregion

        /// <summary>
        /// Overwrites dirtyMask0 with 1023 rather than ORing into it. Afterwards every bit from 16
        /// to 512 reads as set, so a Dirty write emits all six writable attributes whether or not
        /// they changed.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Properties

        /// <summary>
        /// Read-only properties expose whatever the last LoadFromXml stored; that load is the only
        /// path that assigns them.
        /// </summary>
        public string Acked { get { return acked; } }
        public string AckedBy { get { return ackedBy; } }
        /// <summary>
        /// Each setter marks its bit before storing, even when the new value equals the old one.
        /// Re-assigning an unchanged value therefore still puts the attribute into the next Dirty
        /// write.
        /// </summary>
        public string AdminState
        {
            get { return adminState; }
            set { dirtyMask0 |= FLD_MASK0_ADMINSTATE; adminState = value; }
        }
        public string AutoDelete
        {
            get { return autoDelete; }
            set { dirtyMask0 |= FLD_MASK0_AUTODELETE; autoDelete = value; }
        }
        public string ChangeBy { get { return changeBy; } }
        public string ChangeDetails { get { return changeDetails; } }
        public string ChangeMode { get { return changeMode; } }
        public string Changes { get { return changes; } }
        /// <summary>
        /// Code outside the assembly that doesn't derive from this class can't read or set
        /// ChildAction, yet WriteXml still emits it in every mode where its bit allows.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value;  }
        }
        public string ConfigIssues { get { return configIssues; } }
        public string DeploymentMode { get { return deploymentMode; } }
        public string Descr
        {
            get { return descr; }
            set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value; }
        }
        public string Disr { get { return disr; } }
        public string IgnoreCap { get { return ignoreCap; } }
        /// <summary>
        /// Read-only and protected internal, but still written as intId in Normal mode.
        /// </summary>
        protected internal string IntId { get { return intId; } }
        public string Modified { get { return modified; } }
        public string Name { get { return name; } }
        public string OldChassisDn { get { return oldChassisDn; } }
        public string OperScheduler { get { return operScheduler; } }
        public string OperState { get { return operState; } }
        public uint PolicyLevel { get { return policyLevel; } }
        public string PolicyOwner
        {
            get { return policyOwner; }
            set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value; }
        }
        public string PrevOperState { get { return prevOperState; } }
        public ulong PropAcl { get { return propAcl; } }
        public string Sacl { get { return sacl; } }
        public string Scheduler
        {
            get { return scheduler; }
            set { dirtyMask0 |= FLD_MASK0_SCHEDULER; scheduler = value; }
        }
        public string TriggerConfigState { get { return triggerConfigState; } }

        #endregion

        /// <summary>
        /// The cast throws InvalidCastException when mo isn't a UcsBase. Adding a child does not
        /// touch dirtyMask0.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses cpmaintAck, the same XML element name given in Meta and used in the factory lookup
        /// of a parent load.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "cpmaintAck", option);
        }

        /// <summary>
        /// Writes attributes in alphabetical order under three cases. Normal writes every
        /// attribute. Dirty writes only attributes whose bit is set, and nothing at all when
        /// IsDirty() is false. Any other option value writes the mask-gated attributes (the six
        /// writable ones, dn, rn, status and extra properties) and skips the read-only ones.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Returning before WriteStartElement means a clean object leaves no element at all in
            // Dirty output, not even an empty one.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            // Read-only attributes carry an == Normal test, so they never appear in Dirty output
            // or under any other option.
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("acked", acked);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("ackedBy", ackedBy);
            // Writable attributes use != Dirty, so they appear in every mode except a Dirty write
            // where their bit is clear. For example, after only AdminState = "trigger", a Dirty
            // write gets adminState but not descr.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0) w.WriteAttributeString("adminState", adminState);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_AUTODELETE) != 0) w.WriteAttributeString("autoDelete", autoDelete);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("changeBy", changeBy);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("changeDetails", changeDetails);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("changeMode", changeMode);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("changes", changes);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("configIssues", configIssues);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("deploymentMode", deploymentMode);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("disr", disr);
            // dn, rn and status are gated by flags not declared in this class; in Dirty mode they
            // appear only when those flags are set in dirtyMask0.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("ignoreCap", ignoreCap);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("intId", intId);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("modified", modified);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("oldChassisDn", oldChassisDn);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("operScheduler", operScheduler);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("operState", operState);
            // Numbers go through XmlConvert, giving culture-independent text: 42 is written as
            // "42" whatever the thread culture.
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) w.WriteAttributeString("policyOwner", policyOwner);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("prevOperState", prevOperState);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SCHEDULER) != 0) w.WriteAttributeString("scheduler", scheduler);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("triggerConfigState", triggerConfigState);
            // Extra properties share one flag, so a Dirty write emits either all of them or none.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // FirstCharLower undoes the FirstCharUpper applied in LoadFromXml, so an
                    // attribute read as fooBar and stored under FooBar is written back as fooBar.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Runs after the last attribute because XmlWriter can't add attributes to an element
            // once content has started. The same option is passed on.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It takes the attributes first, then
        /// nested elements up to the matching end tag. The handle is passed down so every created
        /// child shares it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to attributes because IsEmptyElement describes only the element
            // node; once the reader sits on an attribute it reports false.
            bool isSelfClosing = r.IsEmptyElement;
            SetHandle(handle);
            // Visits each attribute once. Fields with no attribute in the element keep their
            // current values, so loading into a used object merges rather than resets.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is exact and case-sensitive, so an attribute name that differs only
                    // in letter case falls to the default branch.
                    switch (r.Name)
                    {
                        case "acked": acked = r.Value; break;
                        case "ackedBy": ackedBy = r.Value; break;
                        case "adminState": adminState = r.Value; break;
                        case "autoDelete": autoDelete = r.Value; break;
                        case "changeBy": changeBy = r.Value; break;
                        case "changeDetails": changeDetails = r.Value; break;
                        case "changeMode": changeMode = r.Value; break;
                        case "changes": changes = r.Value; break;
                        case "childAction": childAction = r.Value; break;
                        case "configIssues": configIssues = r.Value; break;
                        case "deploymentMode": deploymentMode = r.Value; break;
                        case "descr": descr = r.Value; break;
                        case "disr": disr = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "ignoreCap": ignoreCap = r.Value; break;
                        case "intId": intId = r.Value; break;
                        case "modified": modified = r.Value; break;
                        case "name": name = r.Value; break;
                        case "oldChassisDn": oldChassisDn = r.Value; break;
                        case "operScheduler": operScheduler = r.Value; break;
                        case "operState": operState = r.Value; break;
                        // Text that isn't a valid unsigned 32-bit number, such as "-1" or
                        // "4294967296", makes XmlConvert throw. The catch below then files it as
                        // extra property PolicyLevel, and policyLevel keeps its old value.
                        case "policyLevel": policyLevel = XmlConvert.ToUInt32(r.Value); break;
                        case "policyOwner": policyOwner = r.Value; break;
                        case "prevOperState": prevOperState = r.Value; break;
                        case "propAcl": propAcl = XmlConvert.ToUInt64(r.Value); break;
                        case "rn": rn = r.Value; break;
                        case "sacl": sacl = r.Value; break;
                        case "scheduler": scheduler = r.Value; break;
                        case "status": status = r.Value; break;
                        case "triggerConfigState": triggerConfigState = r.Value; break;
                        // Unknown attributes are kept with their first letter raised, so fooBar is
                        // stored under key FooBar and WriteXml can echo it back.
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch (Exception)
                {
                    // Any exception while handling one attribute moves that attribute to the
                    // extra-property map. The loop then continues with the next attribute, so one
                    // bad value doesn't stop the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the nodes that follow it in the parent.
            if (isSelfClosing) return;
            // Each Read advances one node. Text, comments and whitespace are skipped by the check
            // below, and only element nodes become children.
            while (r.Read())
            {
                // The first end tag seen here closes this element, provided each nested
                // LoadFromXml consumes its own child up to that child's end tag, as this method
                // does.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name chooses the class. The child is added to the list before it
                // loads, so it stays in the list even if its own load throws.
                UcsBase cl = ClassFactory.CreateObject(r.Name);
                child.Add(cl);
                cl.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// Always returns "ack", the same relative name given in Meta; the format string has no
        /// placeholders, so Format returns it unchanged.
        /// </summary>
        public static string MakeRn()
        {
            return String.Format("ack");
        }

        #region Meta

        /// <summary>
        /// Acked and Modified must match four digits, dash, two digits, dash, two digits, the
        /// letter T, then two-digit hours, minutes and seconds, with an optional dot and
        /// three-digit fraction.
        /// </summary>
        public static readonly UcsPropertyMeta AckedMeta = new UcsPropertyMeta("Acked", "acked", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Addressing, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta AckedByMeta = new UcsPropertyMeta("AckedBy", "ackedBy", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Addressing, 0, FLD_MASK0_AUTODELETE, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "trigger", "trigger-immediate", "triggered", "untriggered", "user-ack", "user-discard" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta AutoDeleteMeta = new UcsPropertyMeta("AutoDelete", "autoDelete", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ChangeByMeta = new UcsPropertyMeta("ChangeBy", "changeBy", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Addressing, 0, FLD_MASK0_AUTODELETE, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows a comma-separated list of up to 57 names each followed by a comma,
        /// then at most one name without a comma. Both "ip,vlan" and "ip,vlan," match.
        /// </summary>
        public static readonly UcsPropertyMeta ChangeDetailsMeta = new UcsPropertyMeta("ChangeDetails", "changeDetails", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Addressing, null, null, @"((defaultValue|storage-snic-config|oob-local-storage-config|bootmode-config|bmc-update-bios-fw|host-eth-if-qos-host-control|checkpoint|pin|adaptor-host-fw|blade-identity|boot-local-storage|ip|host-fcoe-if|host-virt-fc-if-pers-bind|host-eth-if-qos|binding|fan-speed-config|remote-storage-config|secureboot-config|host-if-pcie|local-disk-fw|implicit-reboot|sol|adaptor-nw-fw|agent-policy|boot-virt-pxe|boot-order|vif|host-nonvirt-fc-if-pers-bind|host-eth-if-nw-ctrl|host-virt-eth-if|sas-exp-reg-fw|vmedia-config|flexflash-config|implicit-host-eth-if-profile-redeploy|implicit-host-fc-if-profile-redeploy|ep-auth|mgmt-controller-fw|bios-fw|boot-nonvirt-pxe|boot-virt-vnic|vlan|host-fc-if-profile|host-virt-fc-if|host-nonvirt-eth-if|powercap-config|storage-path|board-controller-fw|bios-profile|local-disk-policy|storage-controller-fw|boot-nonvirt-vnic|vsan|host-fc-if-qos|host-nonvirt-fc-if|host-eth-if-profile|graphics-card-fw|storage-sas-expander-fw),){0,57}(defaultValue|storage-snic-config|oob-local-storage-config|bootmode-config|bmc-update-bios-fw|host-eth-if-qos-host-control|checkpoint|pin|adaptor-host-fw|blade-identity|boot-local-storage|ip|host-fcoe-if|host-virt-fc-if-pers-bind|host-eth-if-qos|binding|fan-speed-config|remote-storage-config|secureboot-config|host-if-pcie|local-disk-fw|implicit-reboot|sol|adaptor-nw-fw|agent-policy|boot-virt-pxe|boot-order|vif|host-nonvirt-fc-if-pers-bind|host-eth-if-nw-ctrl|host-virt-eth-if|sas-exp-reg-fw|vmedia-config|flexflash-config|implicit-host-eth-if-profile-redeploy|implicit-host-fc-if-profile-redeploy|ep-auth|mgmt-controller-fw|bios-fw|boot-nonvirt-pxe|boot-virt-vnic|vlan|host-fc-if-profile|host-virt-fc-if|host-nonvirt-eth-if|powercap-config|storage-path|board-controller-fw|bios-profile|local-disk-policy|storage-controller-fw|boot-nonvirt-vnic|vsan|host-fc-if-qos|host-nonvirt-fc-if|host-eth-if-profile|graphics-card-fw|storage-sas-expander-fw){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ChangeModeMeta = new UcsPropertyMeta("ChangeMode", "changeMode", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Addressing, null, null, null, new string[] { "config", "diag", "diag-config", "diag-unconfig", "force-unconfig", "no-change", "rediscover", "remove-config", "unconfig" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Up to seven comma-terminated names plus one final name, so at most eight entries, for
        /// example "storage,networking".
        /// </summary>
        public static readonly UcsPropertyMeta ChangesMeta = new UcsPropertyMeta("Changes", "changes", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Addressing, null, null, @"((defaultValue|boot-order|server-assignment|operational-policies|server-identity|storage|networking|vnic-vhba-placement),){0,7}(defaultValue|boot-order|server-assignment|operational-policies|server-identity|storage|networking|vnic-vhba-placement){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ConfigIssuesMeta = new UcsPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Addressing, null, null, @"((defaultValue|not-applicable|chassis-profile-not-supported|migration|non-interrupt-fsm-running|insufficient-resources|physical-requirement|chassis-undiscovered|resource-ownership-conflict|chassis-unavailable|invalid-chassis-pack|missing-firmware-image|insufficient-power-budget),){0,12}(defaultValue|not-applicable|chassis-profile-not-supported|migration|non-interrupt-fsm-running|insufficient-resources|physical-requirement|chassis-undiscovered|resource-ownership-conflict|chassis-unavailable|invalid-chassis-pack|missing-firmware-image|insufficient-power-budget){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DeploymentModeMeta = new UcsPropertyMeta("DeploymentMode", "deploymentMode", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Addressing, null, null, null, new string[] { "unspecified", "user-ack" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Descr allows at most 256 characters drawn from letters, digits, space and the listed
        /// punctuation. A double quote, apostrophe, angle bracket, equals sign or backslash fails
        /// the pattern.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DisrMeta = new UcsPropertyMeta("Disr", "disr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Addressing, null, null, @"((defaultValue|ac-power-cycle|up-time),){0,2}(defaultValue|ac-power-cycle|up-time){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Addressing, 0, FLD_MASK0_POLICYOWNER, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta IgnoreCapMeta = new UcsPropertyMeta("IgnoreCap", "ignoreCap", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Addressing, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ModifiedMeta = new UcsPropertyMeta("Modified", "modified", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Addressing, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Name and Scheduler share a pattern of up to 16 letters, digits, hyphens, dots, colons or
        /// underscores.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Addressing, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta OldChassisDnMeta = new UcsPropertyMeta("OldChassisDn", "oldChassisDn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Addressing, 0, FLD_MASK0_POLICYOWNER, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta OperSchedulerMeta = new UcsPropertyMeta("OperScheduler", "operScheduler", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Addressing, 0, FLD_MASK0_POLICYOWNER, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Addressing, null, null, null, new string[] { "active", "applied", "apply-pending", "evaluated", "evaluation-pending", "expired", "none", "pending", "untriggered", "waiting-for-dependency", "waiting-for-maint-window", "waiting-for-user" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Addressing, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "local", "pending-policy", "policy" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PrevOperStateMeta = new UcsPropertyMeta("PrevOperState", "prevOperState", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Addressing, null, null, null, new string[] { "active", "applied", "apply-pending", "evaluated", "evaluation-pending", "expired", "none", "pending", "untriggered", "waiting-for-dependency", "waiting-for-maint-window", "waiting-for-user" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Addressing, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Addressing, 0, FLD_MASK0_POLICYOWNER, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Sacl allows up to five of none, del, mod, addchild and cascade, separated by commas.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Addressing, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SchedulerMeta = new UcsPropertyMeta("Scheduler", "scheduler", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status allows up to four of removed, created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta TriggerConfigStateMeta = new UcsPropertyMeta("TriggerConfigState", "triggerConfigState", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Addressing, null, null, null, new string[] { "none", "waiting-for-next-boot" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties together the class name, the XML element name cpmaintAck and the relative name
        /// "ack" returned by MakeRn. It lists the same privileges as AccessPrivilege and the
        /// property metas in alphabetical order.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CpmaintAck", "cpmaintAck", "ack", _VersionMeta.Version312b, UcsMoMeta.AccessType.Addressing, new string[] { "FaultInst", "TrigLocalSched" }, new string[] { "admin", "pn-equipment", "pn-maintenance", "pn-policy" }, new UcsPropertyMeta[] { AckedMeta, AckedByMeta, AdminStateMeta, AutoDeleteMeta, ChangeByMeta, ChangeDetailsMeta, ChangeModeMeta, ChangesMeta, ConfigIssuesMeta, DeploymentModeMeta, DescrMeta, DisrMeta, DnMeta, IgnoreCapMeta, ModifiedMeta, NameMeta, OldChassisDnMeta, OperSchedulerMeta, OperStateMeta, PolicyLevelMeta, PolicyOwnerMeta, PrevOperStateMeta, PropAclMeta, RnMeta, SaclMeta, SchedulerMeta, StatusMeta, TriggerConfigStateMeta });
        #endregion
    }
}
