/*
 * Holds the attributes of one managed object that is read from and written to an XML element named
 * lsmaintAck, with nested child objects kept in the inherited child list. LoadFromXml copies each
 * attribute into a private field. Attributes it doesn't know, or can't parse, go into
 * xtraProperty. It then builds one child per nested element through ClassFactory and loads each
 * child recursively. WriteXml writes the same attributes back, either all of them or, for
 * DirtyOnly, only those whose bits the setters or MarkDirty have set in dirtyMask0. The static
 * meta objects record each attribute's XML name, type, access and allowed values or pattern, and
 * Meta gathers them for the whole class.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class LsmaintAck : FenvezoManagedObject
    {
        // constants
        public const string ADMIN_STATE_TRIGGER = "trigger";
        /// <summary>
        /// These strings are the values the matching meta objects list for each enumerated
        /// attribute. The fields themselves are plain strings, so nothing in this class maps
        /// incoming text onto one of these constants or rejects a value that isn't listed.
        /// </summary>
        public const string ADMIN_STATE_TRIGGER_IMMEDIATE = "trigger-immediate";
        public const string ADMIN_STATE_TRIGGERED = "triggered";
        public const string ADMIN_STATE_UNTRIGGERED = "untriggered";
        /// <summary>
        /// ADMIN_STATE_USER_ACK and DEPLOYMENT_MODE_USER_ACK hold the same text, so a bare string
        /// comparison can't tell which attribute a value came from; compare against the constant of
        /// the attribute actually being read.
        /// </summary>
        public const string ADMIN_STATE_USER_ACK = "user-ack";
        public const string ADMIN_STATE_USER_DISCARD = "user-discard";
        /// <summary>
        /// Both spellings, false/no and true/yes, are accepted values. The class stores whichever
        /// text arrives without normalizing it, so testing for an enabled setting means checking
        /// both AUTO_DELETE_TRUE and AUTO_DELETE_YES.
        /// </summary>
        public const string AUTO_DELETE_FALSE = "false";
        public const string AUTO_DELETE_NO = "no";
        public const string AUTO_DELETE_TRUE = "true";
        public const string AUTO_DELETE_YES = "yes";
        public const string CHANGE_MODE_CONFIG = "config";
        public const string CHANGE_MODE_DIAG = "diag";
        public const string CHANGE_MODE_DIAG_CONFIG = "diag-config";
        public const string CHANGE_MODE_DIAG_UNCONFIG = "diag-unconfig";
        public const string CHANGE_MODE_FORCE_UNCONFIG = "force-unconfig";
        public const string CHANGE_MODE_NO_CHANGE = "no-change";
        public const string CHANGE_MODE_REDISCOVER = "rediscover";
        public const string CHANGE_MODE_REMOVE_CONFIG = "remove-config";
        public const string CHANGE_MODE_UNCONFIG = "unconfig";
        public const string DEPLOYMENT_MODE_IMMEDIATE = "immediate";
        public const string DEPLOYMENT_MODE_TIMER_AUTOMATIC = "timer-automatic";
        public const string DEPLOYMENT_MODE_USER_ACK = "user-ack";
        /// <summary>
        /// As with autoDelete, ignoreCap may arrive as either spelling, and the field keeps it
        /// verbatim.
        /// </summary>
        public const string IGNORE_CAP_FALSE = "false";
        public const string IGNORE_CAP_NO = "no";
        public const string IGNORE_CAP_TRUE = "true";
        public const string IGNORE_CAP_YES = "yes";
        /// <summary>
        /// The only named intId value. intId is loaded and written like the other strings but has
        /// only a protected internal getter.
        /// </summary>
        public const string INT_ID_NONE = "none";
        public const string MODIFIED_ = "";
        /// <summary>
        /// Twelve operState values. The operState field has no setter, so it changes only when
        /// LoadFromXml reads it.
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
        /// The PREV_OPER_STATE_ constants carry exactly the same twelve strings as the OPER_STATE_
        /// constants, so a prevOperState value compares equal to the matching constant from either
        /// set.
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
        /// Only two values are listed for triggerConfigState, which has a getter but no setter.
        /// </summary>
        public const string TRIGGER_CONFIG_STATE_NONE = "none";
        public const string TRIGGER_CONFIG_STATE_WAITING_FOR_NEXT_BOOT = "waiting-for-next-boot";

        // constructors
        public LsmaintAck()
        {
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not a UcsBase. The object is
        /// appended to the end of the child list without a duplicate check, and children are later
        /// written in list order by childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the element name lsmaintAck, the same XML name that Meta records for this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "lsmaintAck", option);
        }

        /// <summary>
        /// Attributes fall into two groups. Default-only attributes are written just for
        /// WriteXmlOption.Default. Masked attributes are written for every option except DirtyOnly,
        /// and for DirtyOnly only when their bit in dirtyMask0 is set. With an option that is
        /// neither Default nor DirtyOnly, the masked group is therefore written in full and the
        /// Default-only group is left out.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // When IsDirty reports no change, a DirtyOnly write produces nothing at all, not even
            // an empty element, so the parent's output has no trace of this object.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
            {
                return;
            }

            // The element is opened first and every attribute is written before childWriteXml.
            // XmlWriter rejects attributes once element content has been written, so moving the
            // child call earlier would make the later attribute writes fail.
            w.WriteStartElement(localName);
            // Default-only attribute: readable properties with no setter, so they never carry a
            // dirty bit.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("acked", this.acked);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("ackedBy", this.ackedBy);
            }
            // Worked example: after only Descr is set, dirtyMask0 holds 0x80. A DirtyOnly write
            // then emits descr and skips adminState, autoDelete, childAction, dn, rn, policyOwner,
            // scheduler, status and the extra attributes.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
            {
                w.WriteAttributeString("adminState", this.adminState);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_AUTODELETE) != 0))
            {
                w.WriteAttributeString("autoDelete", this.autoDelete);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("changeBy", this.changeBy);
            }
            if (option == WriteXmlOption.Default)
            {
                // A null array becomes an empty attribute. An array such as {"pin","vlan"} becomes
                // "pin,vlan".
                w.WriteAttributeString("changeDetails", string.Join(",", changeDetails ?? new string[0]));
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("changeMode", this.changeMode);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("changes", string.Join(",", changes ?? new string[0]));
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.Default)
            {
                // The three list attributes are comma-joined to match the comma split in LoadFromXml.
                w.WriteAttributeString("configIssues", string.Join(",", configIssues ?? new string[0]));
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("deploymentMode", this.deploymentMode);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("disr", this.disr);
            }
            // dn, rn, status and the extra attributes use the literal bits 1u, 2u, 4u and 8u.
            // Within this class only MarkDirty sets these low four bits; none of the property
            // setters do.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("ignoreCap", this.ignoreCap);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("modified", this.modified);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("oldPnDn", this.oldPnDn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("operScheduler", this.operScheduler);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("operState", this.operState);
            }
            if (option == WriteXmlOption.Default)
            {
                // XmlConvert writes the number as plain invariant-culture digits, for example 42
                // as "42", which is the form XmlConvert.ToUInt32 accepts when LoadFromXml reads it
                // back.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("prevOperState", this.prevOperState);
            }
            if (option == WriteXmlOption.Default)
            {
                // Same round trip as policyLevel, but using the 64-bit XmlConvert.ToUInt64 on
                // load.
                w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 2u) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_SCHEDULER) != 0))
            {
                w.WriteAttributeString("scheduler", this.scheduler);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("triggerConfigState", this.triggerConfigState);
            }
            // Extra attributes share the single bit 8u, so they are all written or all skipped
            // together. Their keys were stored through CoreUtils.FirstCharUpper on load and are
            // passed through CoreUtils.FirstCharLower here.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 8u) != 0))
            {
                foreach (string name in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(name), this.xtraProperty[name]);
                }
            }

            // Children are written inside this element with the same option, so a DirtyOnly write
            // passes the same filter request down to them.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads one element. The reader must be positioned on this element's start tag. The method
        /// fills fields from its attributes and then, unless the element is empty, loads every
        /// nested element as a child until this element's end tag. The reader is left on that end
        /// tag, or on the last attribute for an empty element, which is what lets a parent's loop
        /// carry on from there.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before the attribute loop. Once the reader sits on an attribute
            // node, IsEmptyElement returns false, and a self-closing element would then fall
            // through into the Read loop and consume the nodes that follow it.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any field is filled and is passed unchanged to every child
            // loaded below.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute is parsed under its own try, so one bad value costs only that
                // attribute and the remaining attributes are still read.
                try
                {
                    switch (r.Name)
                    {
                        case "acked":
                            {
                                acked = r.Value;
                                break;
                            }
                        case "ackedBy":
                            {
                                ackedBy = r.Value;
                                break;
                            }
                        case "adminState":
                            {
                                adminState = r.Value;
                                break;
                            }
                        case "autoDelete":
                            {
                                autoDelete = r.Value;
                                break;
                            }
                        case "changeBy":
                            {
                                changeBy = r.Value;
                                break;
                            }
                        case "changeDetails":
                            {
                                // Split turns "pin,vlan" into two entries. An empty attribute
                                // yields a one-element array holding an empty string rather than
                                // null or a zero-length array. The same applies to changes and
                                // configIssues.
                                changeDetails = r.Value.Split(',');
                                break;
                            }
                        case "changeMode":
                            {
                                changeMode = r.Value;
                                break;
                            }
                        case "changes":
                            {
                                changes = r.Value.Split(',');
                                break;
                            }
                        case "childAction":
                            {
                                childAction = r.Value;
                                break;
                            }
                        case "configIssues":
                            {
                                configIssues = r.Value.Split(',');
                                break;
                            }
                        case "deploymentMode":
                            {
                                deploymentMode = r.Value;
                                break;
                            }
                        case "descr":
                            {
                                descr = r.Value;
                                break;
                            }
                        case "disr":
                            {
                                disr = r.Value;
                                break;
                            }
                        case "dn":
                            {
                                dn = r.Value;
                                break;
                            }
                        case "ignoreCap":
                            {
                                ignoreCap = r.Value;
                                break;
                            }
                        case "intId":
                            {
                                intId = r.Value;
                                break;
                            }
                        case "modified":
                            {
                                modified = r.Value;
                                break;
                            }
                        case "name":
                            {
                                name = r.Value;
                                break;
                            }
                        case "oldPnDn":
                            {
                                oldPnDn = r.Value;
                                break;
                            }
                        case "operScheduler":
                            {
                                operScheduler = r.Value;
                                break;
                            }
                        case "operState":
                            {
                                operState = r.Value;
                                break;
                            }
                        case "policyLevel":
                            {
                                // XmlConvert.ToUInt32 throws FormatException for non-numeric text
                                // and OverflowException for values outside 0 to 4294967295. The
                                // catch below then keeps the raw text as an extra attribute, and
                                // policyLevel keeps whatever value it had before.
                                policyLevel = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "policyOwner":
                            {
                                policyOwner = r.Value;
                                break;
                            }
                        case "prevOperState":
                            {
                                prevOperState = r.Value;
                                break;
                            }
                        case "propAcl":
                            {
                                // Same failure path as policyLevel, with the 64-bit range of
                                // ulong.
                                propAcl = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "rn":
                            {
                                rn = r.Value;
                                break;
                            }
                        case "sacl":
                            {
                                sacl = r.Value;
                                break;
                            }
                        case "scheduler":
                            {
                                scheduler = r.Value;
                                break;
                            }
                        case "status":
                            {
                                status = r.Value;
                                break;
                            }
                        case "triggerConfigState":
                            {
                                triggerConfigState = r.Value;
                                break;
                            }
                        default:
                            {
                                // An attribute with no matching case is kept under its name passed
                                // through CoreUtils.FirstCharUpper, so WriteXml can emit it again.
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }

                    }
                }
                catch (Exception)
                {
                    // A value that threw while being parsed lands here under the same key form as
                    // an unknown attribute.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so returning here keeps the
            // Read loop from running into the parent's remaining nodes.
            if (isEmptyElement)
            {
                return;
            }

            // Each child's LoadFromXml consumes up to and including its own end tag, or only its
            // attributes if it is empty. The first EndElement this loop sees is therefore this
            // element's own closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                // Text, whitespace and comment nodes between children are skipped. Only elements
                // create children.
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is chosen by element name through ClassFactory. It is added to the
                    // list before it loads its own attributes and descendants.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the fixed relative name "ack", the same rn recorded in Meta. It needs no
        /// arguments because no property of the object takes part in the name.
        /// </summary>
        public static string MakeRn()
        {
            string dnSet = "ack";
            return dnSet;
        }

        /// <summary>
        /// Assigns every bit in FLD_MASK0. The next DirtyOnly write then emits every masked
        /// attribute, including dn, rn, status and the extras, which no setter marks on its own.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        // constants
        private const UInt32 FLD_MASK0_ADMINSTATE = (UInt32)1 << 4;
        /// <summary>
        /// Bits 4 through 9 belong to the settable properties, and bits 0 to 3 are used by literal
        /// in WriteXml. A new bit must avoid all of these and must also be added to FLD_MASK0, or
        /// MarkDirty will not set it.
        /// </summary>
        private const UInt32 FLD_MASK0_AUTODELETE = (UInt32)1 << 5;
        private const UInt32 FLD_MASK0_CHILDACTION = (UInt32)1 << 6;
        private const UInt32 FLD_MASK0_DESCR = (UInt32)1 << 7;
        private const UInt32 FLD_MASK0_POLICYOWNER = (UInt32)1 << 8;
        private const UInt32 FLD_MASK0_SCHEDULER = (UInt32)1 << 9;
        /// <summary>
        /// 0xF | 0x10 | 0x20 | 0x40 | 0x80 | 0x100 | 0x200 = 0x3FF, which is 1023: all ten bits
        /// that WriteXml tests.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)0xF | FLD_MASK0_ADMINSTATE | FLD_MASK0_AUTODELETE | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_POLICYOWNER | FLD_MASK0_SCHEDULER;

        // meta
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AckedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Acked", "acked", typeof(string), _VersionMeta.@Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@Internal, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[] {"0-4294967295", });

        /// <summary>
        /// Each property meta passes, in order: the property name, the XML attribute name, the CLR
        /// type, a version constant, an access type, two further values (null or numbers), a
        /// regular-expression string or null, an array of constants and a range array. Here the two
        /// further values are 0 and FLD_MASK0_AUTODELETE, numerically 32. ChangeByMeta passes the
        /// same pair, so renumbering the mask bits also changes what these two metas carry.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AckedByMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AckedBy", "ackedBy", typeof(string), _VersionMeta.@Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@Internal, 0, FLD_MASK0_AUTODELETE, null, new string[] {}, new string[] {"0-4294967295", });

        /// <summary>
        /// ReadWrite access here lines up with the AdminState setter. The six listed constants are
        /// the only values named for it.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AdminStateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.@Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@ReadWrite, null, null, null, new string[] {ADMIN_STATE_TRIGGER, ADMIN_STATE_TRIGGER_IMMEDIATE, ADMIN_STATE_TRIGGERED, ADMIN_STATE_UNTRIGGERED, ADMIN_STATE_USER_ACK, ADMIN_STATE_USER_DISCARD, }, new string[] {"0-4294967295", });

        /// <summary>
        /// AutoDeleteMeta lists all four spellings, so either member of each pair counts as a
        /// listed value.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AutoDeleteMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AutoDelete", "autoDelete", typeof(string), _VersionMeta.@Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@ReadWrite, null, null, null, new string[] {AUTO_DELETE_FALSE, AUTO_DELETE_NO, AUTO_DELETE_TRUE, AUTO_DELETE_YES, }, new string[] {"0-4294967295", });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ChangeByMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ChangeBy", "changeBy", typeof(string), _VersionMeta.@Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@Internal, 0, FLD_MASK0_AUTODELETE, null, new string[] {}, new string[] {"0-4294967295", });

        /// <summary>
        /// The pattern allows up to 57 comma-terminated names followed by at most one more, so at
        /// most 58 names in total. For example, "pin,vlan" matches as one "pin," repetition plus a
        /// final "vlan". An empty value also matches, since both parts may occur zero times.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ChangeDetailsMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ChangeDetails", "changeDetails", typeof(string[]), _VersionMeta.@Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@Internal, null, null, @"((defaultValue|storage-snic-config|oob-local-storage-config|bootmode-config|bmc-update-bios-fw|host-eth-if-qos-host-control|checkpoint|pin|adaptor-host-fw|blade-identity|boot-local-storage|ip|host-fcoe-if|host-virt-fc-if-pers-bind|host-eth-if-qos|binding|fan-speed-config|remote-storage-config|secureboot-config|host-if-pcie|local-disk-fw|implicit-reboot|sol|adaptor-nw-fw|agent-policy|boot-virt-pxe|boot-order|vif|host-nonvirt-fc-if-pers-bind|host-eth-if-nw-ctrl|host-virt-eth-if|sas-exp-reg-fw|vmedia-config|flexflash-config|implicit-host-eth-if-profile-redeploy|implicit-host-fc-if-profile-redeploy|ep-auth|mgmt-controller-fw|bios-fw|boot-nonvirt-pxe|boot-virt-vnic|vlan|host-fc-if-profile|host-virt-fc-if|host-nonvirt-eth-if|powercap-config|storage-path|board-controller-fw|bios-profile|local-disk-policy|storage-controller-fw|boot-nonvirt-vnic|vsan|host-fc-if-qos|host-nonvirt-fc-if|host-eth-if-profile|graphics-card-fw|storage-sas-expander-fw),){0,57}(defaultValue|storage-snic-config|oob-local-storage-config|bootmode-config|bmc-update-bios-fw|host-eth-if-qos-host-control|checkpoint|pin|adaptor-host-fw|blade-identity|boot-local-storage|ip|host-fcoe-if|host-virt-fc-if-pers-bind|host-eth-if-qos|binding|fan-speed-config|remote-storage-config|secureboot-config|host-if-pcie|local-disk-fw|implicit-reboot|sol|adaptor-nw-fw|agent-policy|boot-virt-pxe|boot-order|vif|host-nonvirt-fc-if-pers-bind|host-eth-if-nw-ctrl|host-virt-eth-if|sas-exp-reg-fw|vmedia-config|flexflash-config|implicit-host-eth-if-profile-redeploy|implicit-host-fc-if-profile-redeploy|ep-auth|mgmt-controller-fw|bios-fw|boot-nonvirt-pxe|boot-virt-vnic|vlan|host-fc-if-profile|host-virt-fc-if|host-nonvirt-eth-if|powercap-config|storage-path|board-controller-fw|bios-profile|local-disk-policy|storage-controller-fw|boot-nonvirt-vnic|vsan|host-fc-if-qos|host-nonvirt-fc-if|host-eth-if-profile|graphics-card-fw|storage-sas-expander-fw){0,1}", new string[] {}, new string[] {"0-4294967295", });

        /// <summary>
        /// ChangeModeMeta has Internal access and nine listed constants; ChangeMode exposes only a
        /// getter.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ChangeModeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ChangeMode", "changeMode", typeof(string), _VersionMeta.@Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@Internal, null, null, null, new string[] {CHANGE_MODE_CONFIG, CHANGE_MODE_DIAG, CHANGE_MODE_DIAG_CONFIG, CHANGE_MODE_DIAG_UNCONFIG, CHANGE_MODE_FORCE_UNCONFIG, CHANGE_MODE_NO_CHANGE, CHANGE_MODE_REDISCOVER, CHANGE_MODE_REMOVE_CONFIG, CHANGE_MODE_UNCONFIG, }, new string[] {"0-4294967295", });

        /// <summary>
        /// Up to seven comma-terminated names plus one more, so at most eight names, each taken
        /// from the eight alternatives shown.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ChangesMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Changes", "changes", typeof(string[]), _VersionMeta.@Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@Internal, null, null, @"((defaultValue|boot-order|server-assignment|operational-policies|server-identity|storage|networking|vnic-vhba-placement),){0,7}(defaultValue|boot-order|server-assignment|operational-policies|server-identity|storage|networking|vnic-vhba-placement){0,1}", new string[] {}, new string[] {"0-4294967295", });

        /// <summary>
        /// Up to 65 comma-terminated issue names plus one more, so at most 66 entries, joined and
        /// split with the same comma that WriteXml and LoadFromXml use.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ConfigIssuesMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ConfigIssues", "configIssues", typeof(string[]), _VersionMeta.@Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@Internal, null, null, @"((defaultValue|not-applicable|boot-order-pxe|wwnn-derivation-from-vhba|migration|incompat-bios-for-sriov-vnics|iscsi-initiator-ip-address|remote-policy|wwnn-assignment|processor-requirement|physical-requirement|hostimg-policy-invalid|vif-resources-overprovisioned|pinning-invalid|incompatible-number-of-local-disks|mac-derivation-virtualized-port|switch-virtual-if-capacity|invalid-wwn|missing-raid-key|board-controller-update-unsupported|insufficient-resources|compute-undiscovered|boot-configuration-invalid|incompatible-bios-image|iscsi-config|storage-path-configuration-error|resource-ownership-conflict|system-uuid-assignment|server-position-requirement|destructive-local-disk-config|imgsec-policy-invalid|pinning-vlan-mismatch|non-interrupt-fsm-running|vnic-capacity|adaptor-requirement|mac-address-assignment|qos-policy-invalid|insufficient-power-budget|boot-order-iscsi|vnic-vcon-provisioning-change|adaptor-protected-eth-capability|connection-placement|incompatible-disk-types|vnic-not-ha-ready|zone-capacity|adaptor-out-of-vifs|duplicate-address-conflict|vhba-capacity|boot-order-san-image-path|compute-unavailable|power-group-requirement|provsrv-policy-invalid|vnic-vlan-assignment-error|missing-firmware-image|wwpn-assignment|memory-requirement|vlan-port-capacity|bootip-policy-invalid|vfc-vnic-pvlan-conflict|named-vlan-inaccessible|adaptor-fcoe-capability|wwpn-derivation-virtualized-port|incompatible-raid-level|missing-primary-vlan|fcoe-capacity|dynamic-vf-vnic),){0,65}(defaultValue|not-applicable|boot-order-pxe|wwnn-derivation-from-vhba|migration|incompat-bios-for-sriov-vnics|iscsi-initiator-ip-address|remote-policy|wwnn-assignment|processor-requirement|physical-requirement|hostimg-policy-invalid|vif-resources-overprovisioned|pinning-invalid|incompatible-number-of-local-disks|mac-derivation-virtualized-port|switch-virtual-if-capacity|invalid-wwn|missing-raid-key|board-controller-update-unsupported|insufficient-resources|compute-undiscovered|boot-configuration-invalid|incompatible-bios-image|iscsi-config|storage-path-configuration-error|resource-ownership-conflict|system-uuid-assignment|server-position-requirement|destructive-local-disk-config|imgsec-policy-invalid|pinning-vlan-mismatch|non-interrupt-fsm-running|vnic-capacity|adaptor-requirement|mac-address-assignment|qos-policy-invalid|insufficient-power-budget|boot-order-iscsi|vnic-vcon-provisioning-change|adaptor-protected-eth-capability|connection-placement|incompatible-disk-types|vnic-not-ha-ready|zone-capacity|adaptor-out-of-vifs|duplicate-address-conflict|vhba-capacity|boot-order-san-image-path|compute-unavailable|power-group-requirement|provsrv-policy-invalid|vnic-vlan-assignment-error|missing-firmware-image|wwpn-assignment|memory-requirement|vlan-port-capacity|bootip-policy-invalid|vfc-vnic-pvlan-conflict|named-vlan-inaccessible|adaptor-fcoe-capability|wwpn-derivation-virtualized-port|incompatible-raid-level|missing-primary-vlan|fcoe-capacity|dynamic-vf-vnic){0,1}", new string[] {}, new string[] {"0-4294967295", });

        /// <summary>
        /// The three listed deployment modes. The field is written only under
        /// WriteXmlOption.Default.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DeploymentModeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("DeploymentMode", "deploymentMode", typeof(string), _VersionMeta.@Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@Internal, null, null, null, new string[] {DEPLOYMENT_MODE_IMMEDIATE, DEPLOYMENT_MODE_TIMER_AUTOMATIC, DEPLOYMENT_MODE_USER_ACK, }, new string[] {"0-4294967295", });

        /// <summary>
        /// The pattern allows up to 256 characters drawn from letters, digits, space and the listed
        /// punctuation. It leaves out the double quote, apostrophe, less-than, equals,
        /// greater-than, backslash, caret and backtick. The Descr setter stores its value without
        /// checking this pattern.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.@Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295", });

        /// <summary>
        /// Up to three comma-separated tokens drawn from the three alternatives shown.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DisrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Disr", "disr", typeof(string), _VersionMeta.@Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@Internal, null, null, @"((defaultValue|ac-power-cycle|up-time),){0,2}(defaultValue|ac-power-cycle|up-time){0,1}", new string[] {}, new string[] {"0-4294967295", });

        /// <summary>
        /// The two further values are 0 and FLD_MASK0_POLICYOWNER, numerically 256. OldPnDnMeta,
        /// OperSchedulerMeta and RnMeta pass the same pair.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.@Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@Internal, 0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] {"0-4294967295", });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IgnoreCapMeta = new Calranex.Ucs.Core.UcsPropertyMeta("IgnoreCap", "ignoreCap", typeof(string), _VersionMeta.@Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@Internal, null, null, null, new string[] {IGNORE_CAP_FALSE, IGNORE_CAP_NO, IGNORE_CAP_TRUE, IGNORE_CAP_YES, }, new string[] {"0-4294967295", });

        /// <summary>
        /// Same pattern as AckedMeta: four digits, a dash, two digits, a dash, two digits, the
        /// letter T, three colon-separated pairs of digits, then optionally a dot and three digits.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ModifiedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Modified", "modified", typeof(string), _VersionMeta.@Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@Internal, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {@"", }, new string[] {"0-4294967295", });

        /// <summary>
        /// Up to 16 characters from letters, digits, dash, dot, colon and underscore. SchedulerMeta
        /// uses the same pattern.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta NameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.@Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@Internal, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295", });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta OldPnDnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("OldPnDn", "oldPnDn", typeof(string), _VersionMeta.@Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@Internal, 0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] {"0-4294967295", });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta OperSchedulerMeta = new Calranex.Ucs.Core.UcsPropertyMeta("OperScheduler", "operScheduler", typeof(string), _VersionMeta.@Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@Internal, 0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] {"0-4294967295", });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta OperStateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.@Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@Internal, null, null, null, new string[] {OPER_STATE_ACTIVE, OPER_STATE_APPLIED, OPER_STATE_APPLY_PENDING, OPER_STATE_EVALUATED, OPER_STATE_EVALUATION_PENDING, OPER_STATE_EXPIRED, OPER_STATE_NONE, OPER_STATE_PENDING, OPER_STATE_UNTRIGGERED, OPER_STATE_WAITING_FOR_DEPENDENCY, OPER_STATE_WAITING_FOR_MAINT_WINDOW, OPER_STATE_WAITING_FOR_USER, }, new string[] {"0-4294967295", });

        /// <summary>
        /// The uint type here matches the policyLevel field and the XmlConvert.ToUInt32 call in
        /// LoadFromXml.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PolicyLevelMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.@Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@Internal, null, null, null, new string[] {}, new string[] {"0-4294967295", });

        /// <summary>
        /// ReadWrite access here lines up with the PolicyOwner setter, with three listed owners.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PolicyOwnerMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.@Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@ReadWrite, null, null, null, new string[] {POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY, }, new string[] {"0-4294967295", });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PrevOperStateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PrevOperState", "prevOperState", typeof(string), _VersionMeta.@Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@Internal, null, null, null, new string[] {PREV_OPER_STATE_ACTIVE, PREV_OPER_STATE_APPLIED, PREV_OPER_STATE_APPLY_PENDING, PREV_OPER_STATE_EVALUATED, PREV_OPER_STATE_EVALUATION_PENDING, PREV_OPER_STATE_EXPIRED, PREV_OPER_STATE_NONE, PREV_OPER_STATE_PENDING, PREV_OPER_STATE_UNTRIGGERED, PREV_OPER_STATE_WAITING_FOR_DEPENDENCY, PREV_OPER_STATE_WAITING_FOR_MAINT_WINDOW, PREV_OPER_STATE_WAITING_FOR_USER, }, new string[] {"0-4294967295", });

        /// <summary>
        /// The ulong type here matches the propAcl field and the XmlConvert.ToUInt64 call in
        /// LoadFromXml.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PropAclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.@Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@Internal, null, null, null, new string[] {}, new string[] {"0-4294967295", });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.@Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@Internal, 0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] {"0-4294967295", });

        /// <summary>
        /// Up to five comma-separated tokens from none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.@Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295", });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SchedulerMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Scheduler", "scheduler", typeof(string), _VersionMeta.@Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295", });

        /// <summary>
        /// Up to four comma-separated tokens from removed, created, modified and deleted. This
        /// class defines no property for status. The inherited field is written under bit 4u.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.@Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", });

        /// <summary>
        /// The two listed trigger states. TriggerConfigState exposes only a getter.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TriggerConfigStateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("TriggerConfigState", "triggerConfigState", typeof(string), _VersionMeta.@Version311e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.@Internal, null, null, null, new string[] {TRIGGER_CONFIG_STATE_NONE, TRIGGER_CONFIG_STATE_WAITING_FOR_NEXT_BOOT, }, new string[] {"0-4294967295", });

        /// <summary>
        /// Meta passes the class name, the element name lsmaintAck that WriteXml uses, the rn "ack"
        /// that MakeRn returns, a version constant, ReadOnly access, two class-name strings, the
        /// privilege list, and all 28 property metas in the same alphabetical order in which
        /// WriteXml writes its attributes.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("LsmaintAck", "lsmaintAck", "ack", _VersionMeta.@Version141i, Calranex.Ucs.Core.UcsMoMeta.AccessType.@ReadOnly, new string[] {"FaultInst", "TrigLocalSched", }, new string[] {"admin", "ls-compute", "ls-config", "ls-server", "ls-server-oper", }, new Calranex.Ucs.Core.UcsPropertyMeta[] { AckedMeta, AckedByMeta, AdminStateMeta, AutoDeleteMeta, ChangeByMeta, ChangeDetailsMeta, ChangeModeMeta, ChangesMeta, ConfigIssuesMeta, DeploymentModeMeta, DescrMeta, DisrMeta, DnMeta, IgnoreCapMeta, ModifiedMeta, NameMeta, OldPnDnMeta, OperSchedulerMeta, OperStateMeta, PolicyLevelMeta, PolicyOwnerMeta, PrevOperStateMeta, PropAclMeta, RnMeta, SaclMeta, SchedulerMeta, StatusMeta, TriggerConfigStateMeta, });

        /// <summary>
        /// This is a separate array with the same five entries as the one passed to Meta, so
        /// changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "ls-compute", "ls-config", "ls-server", "ls-server-oper", };

        // members
        private string acked;
        /// <summary>
        /// Fields stay null, or 0 for the numeric ones, until LoadFromXml or a setter assigns them.
        /// The read-only ones are assigned only by LoadFromXml.
        /// </summary>
        private string ackedBy;
        private string adminState;
        private string autoDelete;
        private string changeBy;
        /// <summary>
        /// Holds the exact array produced by Split in LoadFromXml, and is joined back with commas
        /// by WriteXml.
        /// </summary>
        private string[] changeDetails;
        private string changeMode;
        private string[] changes;
        private string childAction;
        private string[] configIssues;
        private string deploymentMode;
        private string descr;
        private string disr;
        private string ignoreCap;
        private string intId;
        private string modified;
        private string name;
        private string oldPnDn;
        private string operScheduler;
        private string operState;
        /// <summary>
        /// If a policyLevel attribute fails to parse, this keeps its earlier value, 0 on a fresh
        /// object.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private string prevOperState;
        private ulong propAcl;
        private string sacl;
        private string scheduler;
        private string triggerConfigState;

        // accessors
        public string Acked
        {
            // The read-only properties return their fields directly. They can only change when
            // LoadFromXml reads the matching attribute.
            get
            {
                return this.acked;
            }
        }


        public string AckedBy
        {
            get
            {
                return this.ackedBy;
            }
        }


        /// <summary>
        /// The setter stores the text unchecked and marks bit 4 even when the new value equals the
        /// old one, so a later DirtyOnly write always includes adminState.
        /// </summary>
        public string AdminState
        {
            get
            {
                return this.adminState;
            }
            set
            {
                this.adminState = value;
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
            }
        }

        /// <summary>
        /// Marks bit 5 on every assignment, so a DirtyOnly write includes autoDelete afterwards.
        /// </summary>
        public string AutoDelete
        {
            get
            {
                return this.autoDelete;
            }
            set
            {
                this.autoDelete = value;
                dirtyMask0 |= FLD_MASK0_AUTODELETE;
            }
        }


        public string ChangeBy
        {
            get
            {
                return this.changeBy;
            }
        }


        /// <summary>
        /// Returns the stored array itself. Changing its entries changes what WriteXml joins,
        /// without setting any dirty bit. This attribute is written only under Default in any case.
        /// </summary>
        public string[] ChangeDetails
        {
            get
            {
                return this.changeDetails;
            }
        }


        public string ChangeMode
        {
            get
            {
                return this.changeMode;
            }
        }


        public string[] Changes
        {
            get
            {
                return this.changes;
            }
        }


        /// <summary>
        /// Visible only within the assembly and to derived types. The setter marks bit 6 so that
        /// childAction goes out in a DirtyOnly write.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }



        public string[] ConfigIssues
        {
            get
            {
                return this.configIssues;
            }
        }


        public string DeploymentMode
        {
            get
            {
                return this.deploymentMode;
            }
        }


        /// <summary>
        /// Marks bit 7 on every assignment. See the worked example in WriteXml for what a DirtyOnly
        /// write then contains.
        /// </summary>
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                this.descr = value;
                dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }

        public string Disr
        {
            get
            {
                return this.disr;
            }
        }

        public string IgnoreCap
        {
            get
            {
                return this.ignoreCap;
            }
        }


        /// <summary>
        /// Read-only and protected internal. The value comes only from the intId attribute.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }


        public string Modified
        {
            get
            {
                return this.modified;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }


        public string OldPnDn
        {
            get
            {
                return this.oldPnDn;
            }
        }

        public string OperScheduler
        {
            get
            {
                return this.operScheduler;
            }
        }


        public string OperState
        {
            get
            {
                return this.operState;
            }
        }


        /// <summary>
        /// Returns 0 until a policyLevel attribute has been parsed successfully.
        /// </summary>
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }


        /// <summary>
        /// Marks bit 8, the same numeric value that several metas pass as their second further
        /// value. A DirtyOnly write then includes policyOwner.
        /// </summary>
        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }
            set
            {
                this.policyOwner = value;
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
            }
        }


        public string PrevOperState
        {
            get
            {
                return this.prevOperState;
            }
        }


        public ulong PropAcl
        {
            get
            {
                return this.propAcl;
            }
        }



        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }


        /// <summary>
        /// Marks bit 9, the highest bit in FLD_MASK0, so a DirtyOnly write includes scheduler. The
        /// text is not checked against SchedulerMeta's 16-character pattern.
        /// </summary>
        public string Scheduler
        {
            get
            {
                return this.scheduler;
            }
            set
            {
                this.scheduler = value;
                dirtyMask0 |= FLD_MASK0_SCHEDULER;
            }
        }



        /// <summary>
        /// Read-only. The value is one of the two TRIGGER_CONFIG_STATE constants only when the
        /// loaded XML supplied one.
        /// </summary>
        public string TriggerConfigState
        {
            get
            {
                return this.triggerConfigState;
            }
        }
    }
}
