        /*
         * Models a fault-suppression task as an object that can be read from and written back to a
         * faultSuppressTask XML element. LoadFromXml copies attributes straight into private
         * fields, moves unknown or unparseable attributes into xtraProperty, and builds child
         * objects through ClassFactory. Public setters record each change as a bit in dirtyMask0,
         * so WriteXml with DirtyOnly writes only changed attributes, while All also writes the
         * fields that have no setter. Static UcsPropertyMeta entries and Meta describe each
         * property's access, allowed values and patterns, and MakeRn builds the relative name that
         * fits Meta's naming pattern.
         */
        namespace Calranex.Fenvezo
        {
            using System;
            using System.Collections.Generic;
            using System.Net.Sockets;
            using System.Security.Cryptography.X509Certificates;
            using System.Text;
            using System.Xml;
            using Calranex.Ucs.Core;
			

            /// <summary>
            /// No setter or loader in this class checks a value against the constants or the meta
            /// patterns below, so any string assigned or loaded is stored and written back as it
            /// is.
            /// </summary>
            public class FaultSuppressTask : FenvezoManagedObject 
            {
                #region Constants

                /// <summary>
                /// Accepted adminState values. They repeat the list given in AdminStateMeta, so a
                /// change to one list needs the same change to the other.
                /// </summary>
                public const string ADMIN_STATE_TRIGGER = "trigger";
                public const string ADMIN_STATE_TRIGGER_IMMEDIATE = "trigger-immediate";
                public const string ADMIN_STATE_TRIGGERED = "triggered";
                public const string ADMIN_STATE_UNTRIGGERED = "untriggered";
                public const string ADMIN_STATE_USER_ACK = "user-ack";
                public const string ADMIN_STATE_USER_DISCARD = "user-discard";
                /// <summary>
                /// autoDelete and ignoreCap each accept two spellings per truth value: "true" or
                /// "yes", and "false" or "no". Code that compares these fields must test both
                /// spellings.
                /// </summary>
                public const string AUTO_DELETE_FALSE = "false";
                public const string AUTO_DELETE_NO = "no";
                public const string AUTO_DELETE_TRUE = "true";
                public const string AUTO_DELETE_YES = "yes";
                public const string IGNORE_CAP_FALSE = "false";
                public const string IGNORE_CAP_NO = "no";
                public const string IGNORE_CAP_TRUE = "true";
                public const string IGNORE_CAP_YES = "yes";
                public const string INT_ID_NONE = "none";
                /// <summary>
                /// The twelve operState values match OperStateMeta's list. operState has no setter,
                /// so it only changes through LoadFromXml.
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
                /// Bits for the writable fields start at 0x10. WriteXml tests bits 0x1, 0x2, 0x4
                /// and 0x8 for dn, rn, status and the extra properties, so those four must not be
                /// reused here.
                /// </summary>
                private const uint FLD_MASK0_ADMINSTATE = 0x10;
                private const uint FLD_MASK0_AUTODELETE = 0x20;
                private const uint FLD_MASK0_CHILDACTION = 0x40;
                private const uint FLD_MASK0_DESCR = 0x80;
                private const uint FLD_MASK0_NAME = 0x100;
                private const uint FLD_MASK0_POLICYOWNER = 0x200;
                private const uint FLD_MASK0_SCHEDULER = 0x400;
                private const uint FLD_MASK0_SUPPRESSPOLICYNAME = 0x800;
                /// <summary>
                /// Covers all twelve bits from 0x1 to 0x800. MarkDirty assigns this whole mask, so
                /// a new field bit above 0x800 would also need this constant widened.
                /// </summary>
                private const uint FLD_MASK0 = 0xFFF;

                #endregion 

                #region Constructors

                /// <summary>
                /// Leaves every string field null and policyLevel at 0 until a setter or
                /// LoadFromXml fills them.
                /// </summary>
                public FaultSuppressTask()
                {
                }

                #endregion 

                #region Methods

                /// <summary>
                /// The cast throws InvalidCastException when mo is not a UcsBase. The child is
                /// appended without checking for duplicates.
                /// </summary>
                public void AddChild(ManagedObject mo)
                {
                    this.child.Add((UcsBase)mo);
                }
                /// <summary>
                /// Uses "faultSuppressTask", the same element name that Meta declares, so output
                /// written here can be read back through ClassFactory by that name.
                /// </summary>
                public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
                {
                    WriteXml(w, "faultSuppressTask", option);
                }

                /// <summary>
                /// Each attribute is gated by option. DirtyOnly writes an attribute only when its
                /// bit in dirtyMask0 is set. Any other option writes every bit-gated attribute, and
                /// only All adds the seven fields that have no setter. For example, after only
                /// Descr was set, DirtyOnly writes just descr, plus any attribute whose bit was
                /// already set.
                /// </summary>
                public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
                {
                    // When nothing is dirty, not even an empty element is written, so the parent's
                    // output simply leaves this object out.
                    if (option == WriteXmlOption.DirtyOnly && !IsDirty())
                    {
                        return;
                    }

                                w.WriteStartElement(localName);

                                    if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
                                    {
                                        w.WriteAttributeString("adminState", adminState);
                                    }
                                    if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_AUTODELETE) != 0))
                                    {
                                        w.WriteAttributeString("autoDelete", autoDelete);
                                    }
                                    if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                                    {
                                        w.WriteAttributeString("childAction", childAction);
                                    }
                                    if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
                                    {
                                        w.WriteAttributeString("descr", descr);
                                    }
                                    // dn, rn and status use the low bits 1, 2 and 4, which have no
                                    // named constant in this class.
                                    if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 1) != 0))
                                    {
                                        w.WriteAttributeString("dn", dn);
                                    }
                                    // ignoreCap, intId, operScheduler, operState,
                                    // operSuppressPolicyName, policyLevel and sacl are written
                                    // only with All, because they have no setter here and so carry
                                    // no dirty bit.
                                    if (option == WriteXmlOption.All)
                                    {
                                        w.WriteAttributeString("ignoreCap", ignoreCap);
                                    }
                                    if (option == WriteXmlOption.All)
                                    {
                                        w.WriteAttributeString("intId", intId);
                                    }
                                    if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
                                    {
                                        w.WriteAttributeString("name", name);
                                    }
                                    if (option == WriteXmlOption.All)
                                    {
                                        w.WriteAttributeString("operScheduler", operScheduler);
                                    }
                                    if (option == WriteXmlOption.All)
                                    {
                                        w.WriteAttributeString("operState", operState);
                                    }
                                    if (option == WriteXmlOption.All)
                                    {
                                        w.WriteAttributeString("operSuppressPolicyName", operSuppressPolicyName);
                                    }
                                    if (option == WriteXmlOption.All)
                                    {
                                        // Widening the uint to Int64 keeps the full range of 0 to
                                        // 4294967295 non-negative; for example, 4294967295 is
                                        // written as "4294967295".
                                        w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString((Int64)policyLevel));
                                    }
                                    if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
                                    {
                                        w.WriteAttributeString("policyOwner", policyOwner);
                                    }
                                    if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 2) != 0))
                                    {
                                        w.WriteAttributeString("rn", rn);
                                    }
                                    if (option == WriteXmlOption.All)
                                    {
                                        w.WriteAttributeString("sacl", sacl);
                                    }
                                    if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_SCHEDULER) != 0))
                                    {
                                        w.WriteAttributeString("scheduler", scheduler);
                                    }
                                    if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 4) != 0))
                                    {
                                        w.WriteAttributeString("status", status);
                                    }
                                    if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_SUPPRESSPOLICYNAME) != 0))
                                    {
                                        w.WriteAttributeString("suppressPolicyName", suppressPolicyName);
                                    }
                                    // Bit 8 gates all extra properties together, so DirtyOnly
                                    // writes either all of them or none of them.
                                    if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 8) != 0))
                                    {
                                        foreach (KeyValuePair<string, string> entry in xtraProperty)
                                        {
                                            // LoadFromXml stores these keys through
                                            // FirstCharUpper, and they are written back through
                                            // FirstCharLower.
                                            w.WriteAttributeString(CoreUtils.FirstCharLower(entry.Key), entry.Value);
                                        }
                                    }
                                    // Children must follow the attributes, because XmlWriter
                                    // cannot write an attribute once element content has started.
                                    base.childWriteXml(w, option);
                                w.WriteEndElement();
                }

                /// <summary>
                /// Reads the reader's current element: attributes first, then child elements up to
                /// the closing tag. Fields are assigned directly, not through the setters, so
                /// loading sets no bits in dirtyMask0.
                /// </summary>
                public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
                {
                    // This is read before the attribute loop, because once the reader sits on an
                    // attribute node IsEmptyElement no longer describes the element.
                    bool hasChildElement = !r.IsEmptyElement;
                    SetHandle(handle);
                    while (r.MoveToNextAttribute()) 
                    {
                        // Each attribute has its own try, so one bad value does not stop the
                        // remaining attributes from loading.
                        try
                        {
                            switch(r.Name)
                            {
                                case "adminState":
                                    this.adminState = r.Value;
                                    break;
                                case "autoDelete":
                                    this.autoDelete = r.Value;
                                    break;
                                case "childAction":
                                    this.childAction = r.Value;
                                    break;
                                case "descr":
                                    this.descr = r.Value;
                                    break;
                                case "dn":
                                    this.dn = r.Value;
                                    break;
                                case "ignoreCap":
                                    this.ignoreCap = r.Value;
                                    break;
                                case "intId":
                                    this.intId = r.Value;
                                    break;
                                case "name":
                                    this.name = r.Value;
                                    break;
                                case "operScheduler":
                                    this.operScheduler = r.Value;
                                    break;
                                case "operState":
                                    this.operState = r.Value;
                                    break;
                                case "operSuppressPolicyName":
                                    this.operSuppressPolicyName = r.Value;
                                    break;
                                case "policyLevel":
                                    // XmlConvert.ToUInt32 throws on non-numeric or out-of-range
                                    // text, such as "-1" or "4294967296". The catch below then
                                    // keeps the raw text.
                                    this.policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
                                    break;
                                case "policyOwner":
                                    this.policyOwner = r.Value;
                                    break;
                                case "rn":
                                    this.rn = r.Value;
                                    break;
                                case "sacl":
                                    this.sacl = r.Value;
                                    break;
                                case "scheduler":
                                    this.scheduler = r.Value;
                                    break;
                                case "status":
                                    this.status = r.Value;
                                    break;
                                case "suppressPolicyName":
                                    this.suppressPolicyName = r.Value;
                                    break;

                                default:
                                    // Attributes with no matching field are kept under a
                                    // capitalized name, for example "fooBar" as "FooBar", so
                                    // WriteXml can write them back.
                                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                    break;
                            }
                        }
                        catch(Exception)
                        {
                             // A value that failed to parse is stored the same way as an unknown
                             // attribute. A bad policyLevel therefore lands under "PolicyLevel",
                             // and the field keeps its previous value.
                             this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }                       
                    }

                    // A self-closing element has no content, so reading on would consume nodes
                    // that belong to the parent.
                    if (hasChildElement)
                    {
                        while (r.Read())
                        {
                            // Each nested LoadFromXml consumes its own subtree, so the first end
                            // tag met at this level closes this element. Text and other node types
                            // are skipped.
                            if (r.NodeType == XmlNodeType.EndElement)
                            {
                                break;
                            }
                            if (r.NodeType == XmlNodeType.Element)
                            {
                                // The child is created from the element name, added to the list
                                // before it loads, and given the same handle as its parent.
                                UcsBase ucsBaseChild = ClassFactory.CreateObject(r.Name); 
                                this.child.Add(ucsBaseChild);
                                ucsBaseChild.LoadFromXml(r, handle);
                            }
                        }
                    }
                }

                #endregion

                #region Methods
                /// <summary>
                /// Fills the "fault-suppress-task-[Name]" pattern from Meta. For example, name
                /// "nightly" gives "fault-suppress-task-nightly". The name is inserted without any
                /// check against NameMeta's pattern.
                /// </summary>
                public static string MakeRn(string name)
                {
                    StringBuilder format = new StringBuilder("fault-suppress-task-{0}");
                    return String.Format(
                        format.ToString(),
                        name
                    );
                }

                #endregion

                #region Fields
				#region Managed Object Meta
                /// <summary>
                /// Each entry gives the C# name, the XML attribute, the type, a version, the access
                /// type, an optional regex and any allowed values. AdminState is ReadWrite, which
                /// matches its public setter.
                /// </summary>
                public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"trigger", "trigger-immediate", "triggered", "untriggered", "user-ack", "user-discard"}, new string[] {"0-4294967295"});
                /// <summary>
                /// AutoDelete is declared Implicit here, yet its public setter still marks it dirty
                /// like the ReadWrite fields.
                /// </summary>
                public static readonly UcsPropertyMeta AutoDeleteMeta = new UcsPropertyMeta("AutoDelete", "autoDelete", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});
                public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
                public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {}, new string [] {"0-4294967295"});
                public static readonly UcsPropertyMeta IgnoreCapMeta = new UcsPropertyMeta("IgnoreCap", "ignoreCap", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});
                /// <summary>
                /// Name has Create access, and its pattern allows 1 to 16 letters, digits or the
                /// characters - . : _. It is also the text that MakeRn places into the relative
                /// name.
                /// </summary>
                public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
                public static readonly UcsPropertyMeta OperSchedulerMeta = new UcsPropertyMeta("OperScheduler", "operScheduler", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {}, new string [] {"0-4294967295"});
                public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"active", "applied", "apply-pending", "evaluated", "evaluation-pending", "expired", "none", "pending", "untriggered", "waiting-for-dependency", "waiting-for-maint-window", "waiting-for-user"}, new string[] {"0-4294967295"});
                public static readonly UcsPropertyMeta OperSuppressPolicyNameMeta = new UcsPropertyMeta("OperSuppressPolicyName", "operSuppressPolicyName", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {}, new string [] {"0-4294967295"});
                public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"});
                public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});
                public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {}, new string [] {"0-4294967295"});
                /// <summary>
                /// Sacl is the only property tied to Version302a; every other property here uses
                /// Version211a. Its pattern allows up to five comma-separated words from none, del,
                /// mod, addchild and cascade.
                /// </summary>
                public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string [] {}, new string [] {"0-4294967295"});
                public static readonly UcsPropertyMeta SchedulerMeta = new UcsPropertyMeta("Scheduler", "scheduler", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
                /// <summary>
                /// The pattern allows a comma-separated list of up to four of removed, created,
                /// modified and deleted, such as "created,modified".
                /// </summary>
                public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
                /// <summary>
                /// SuppressPolicyName passes 0 and 510 where Dn and Rn pass 0 and 256, and it is
                /// the only ReadWrite entry that does so.
                /// </summary>
                public static readonly UcsPropertyMeta SuppressPolicyNameMeta = new UcsPropertyMeta("SuppressPolicyName", "suppressPolicyName", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string [] {}, new string [] {"0-4294967295"});

                /// <summary>
                /// Bundles all sixteen property metas. childAction and intId have fields but no
                /// entry here. The privilege list matches AccessPrivilege below.
                /// </summary>
                public static readonly UcsMoMeta Meta = new UcsMoMeta("FaultSuppressTask", "faultSuppressTask", "fault-suppress-task-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.NamingRead, new [] {"FaultInst", "TrigLocalSched"}, new [] {"admin", "fault"}, new [] { AdminStateMeta, AutoDeleteMeta, DescrMeta, DnMeta, IgnoreCapMeta, NameMeta, OperSchedulerMeta, OperStateMeta, OperSuppressPolicyNameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, SchedulerMeta, StatusMeta, SuppressPolicyNameMeta});
                # endregion
				
                #region Property Fields
                /// <summary>
                /// Backing fields. Setters and LoadFromXml write these fields, and WriteXml reads
                /// them directly rather than through the properties.
                /// </summary>
                private string adminState;
                private string autoDelete;
                private string childAction;
                private string descr;
                private string ignoreCap;
                private string intId;
                private string name;
                private string operScheduler;
                private string operState;
                private string operSuppressPolicyName;
                /// <summary>
                /// The only non-string field. It is parsed with XmlConvert.ToUInt32 on load and
                /// written through an Int64 cast.
                /// </summary>
                private uint policyLevel;
                private string policyOwner;
                private string sacl;
                private string scheduler;
                private string suppressPolicyName;

                #endregion
                /// <summary>
                /// This repeats the privileges already given to Meta. It is a public array, so its
                /// elements can be changed at run time.
                /// </summary>
                public static string[] AccessPrivilege = new string[] {"admin","fault"};
                #endregion
				
                #region Properties
                /// <summary>
                /// Sets all twelve bits, including dn, rn, status and the extra properties, so the
                /// next DirtyOnly write covers every gated attribute.
                /// </summary>
                public override void MarkDirty()
                {
                    dirtyMask0 = FLD_MASK0;
                }

                /// <summary>
                /// Like every setter here, it sets its dirty bit whether or not the value changes.
                /// No code in this class clears the bits again.
                /// </summary>
                public string AdminState
                {
                    get
                    {
                        return this.adminState;
                    }
                    set
                    {
                        dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                        this.adminState = value;
                    }
                }

                public string AutoDelete
                {
                    get
                    {
                        return this.autoDelete;
                    }
                    set
                    {
                        dirtyMask0 |= FLD_MASK0_AUTODELETE;
                        this.autoDelete = value;
                    }
                }

                /// <summary>
                /// This field is internal to the framework. It has no meta entry, but WriteXml
                /// still writes it under its own dirty bit.
                /// </summary>
                protected internal string ChildAction
                {
                    get
                    {
                        return this.childAction;
                    }
                    set
                    {
                        dirtyMask0 |= FLD_MASK0_CHILDACTION;
                        this.childAction = value;
                    }
                }

                public string Descr
                {
                    get
                    {
                        return this.descr;
                    }
                    set
                    {
                        dirtyMask0 |= FLD_MASK0_DESCR;
                        this.descr = value;
                    }
                }

                /// <summary>
                /// Has no setter, so the value only comes from LoadFromXml. WriteXml includes it
                /// only when the option is All.
                /// </summary>
                public string IgnoreCap
                {
                    get
                    {
                        return this.ignoreCap;
                    }
                }

                /// <summary>
                /// Like ChildAction, this has no meta entry, and it is written only when the option
                /// is All.
                /// </summary>
                protected internal string IntId
                {
                    get
                    {
                        return this.intId;
                    }
                }

                /// <summary>
                /// Changing the name does not change rn. The relative name is built separately
                /// through MakeRn.
                /// </summary>
                public string Name
                {
                    get
                    {
                        return this.name;
                    }
                    set
                    {
                        dirtyMask0 |= FLD_MASK0_NAME;
                        this.name = value;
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

                public string OperSuppressPolicyName
                {
                    get
                    {
                        return this.operSuppressPolicyName;
                    }
                }

                /// <summary>
                /// Holds 0 until LoadFromXml parses a valid value. A value that fails to parse
                /// leaves this at its previous value.
                /// </summary>
                public uint PolicyLevel
                {
                    get
                    {
                        return this.policyLevel;
                    }
                }

                /// <summary>
                /// The value is not checked against the local, pending-policy and policy constants
                /// above.
                /// </summary>
                public string PolicyOwner
                {
                    get
                    {
                        return this.policyOwner;
                    }
                    set
                    {
                        dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                        this.policyOwner = value;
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
                /// SchedulerMeta's pattern allows an empty string here, unlike Name, which needs at
                /// least one character.
                /// </summary>
                public string Scheduler
                {
                    get
                    {
                        return this.scheduler;
                    }
                    set
                    {
                        dirtyMask0 |= FLD_MASK0_SCHEDULER;
                        this.scheduler = value;
                    }
                }

                /// <summary>
                /// Marks bit 0x800, the highest named bit and the top bit of FLD_MASK0.
                /// </summary>
                public string SuppressPolicyName
                {
                    get
                    {
                        return this.suppressPolicyName;
                    }
                    set
                    {
                        dirtyMask0 |= FLD_MASK0_SUPPRESSPOLICYNAME;
                        this.suppressPolicyName = value;
                    }
                }

                #endregion
            }
        }
