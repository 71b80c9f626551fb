/*
 * Models a maintenance policy object that is read from and written to XML, with the relative name
 * built as "maint-" plus the policy name. LoadFromXml fills the private fields straight from the
 * attributes and builds child objects from nested elements. It does not touch dirtyMask0, so a
 * freshly loaded object has no dirty bits of its own. The public setters change a field and set
 * that field's bit in dirtyMask0. WriteXml then reads dirtyMask0 to choose which attributes to
 * send, and under WriteXmlOption.Dirty it sends only the changed ones. MarkDirty sets every bit at
 * once, so the next Dirty write sends every attribute that the Dirty rule allows.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// <para>This class defines the VMO pertaining to the Maintenance policy.</para>
    /// <para>RnPattern: maint-[Name]</para>
    /// </summary>
    public class LsmaintMaintPolicy : FenvezoManagedObject 
    {
        #region Constants
        /// <summary>
        /// Constant for Int id none.
        /// </summary>
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// Constant for Policy owner local.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        /// <summary>
        /// Constant for Policy owner pending-policy.
        /// </summary>
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        /// <summary>
        /// Constant for Policy owner policy.
        /// </summary>
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// Constant for Soft shutdown timer 150 secs.
        /// </summary>
        public const string SOFT_SHUTDOWN_TIMER_150_SECS = "150-secs";
        /// <summary>
        /// Constant for Soft shutdown timer 300 secs.
        /// </summary>
        public const string SOFT_SHUTDOWN_TIMER_300_SECS = "300-secs";
        /// <summary>
        /// Constant for Soft shutdown timer 600 secs.
        /// </summary>
        public const string SOFT_SHUTDOWN_TIMER_600_SECS = "600-secs";
        /// <summary>
        /// Constant for Soft shutdown timer never.
        /// </summary>
        public const string SOFT_SHUTDOWN_TIMER_NEVER = "never";
        /// <summary>
        /// Constant for Uptime Disr immediate.
        /// </summary>
        public const string UPTIME_DISR_IMMEDIATE = "immediate";
        /// <summary>
        /// Constant for Uptime Disr timer-automatic.
        /// </summary>
        public const string UPTIME_DISR_TIMER_AUTOMATIC = "timer-automatic";
        /// <summary>
        /// Constant for Uptime Disr user-ack.
        /// </summary>
        public const string UPTIME_DISR_USER_ACK = "user-ack";
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every string field null and policyLevel at 0 until a setter or LoadFromXml
        /// assigns them.
        /// </summary>
        public LsmaintMaintPolicy()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Make rn.
        /// </summary>
        /// <param name="name">name</param>
        /// <returns>string</returns>
        public static string MakeRn(string name)
        {
            // Follows the "maint-[Name]" pattern in Meta, so a name of "pol1" gives "maint-pol1".
            // A null name is formatted as empty, giving "maint-".
            string rn = string.Format("maint-{0}", name);
            return rn;
        }
        
        /// <summary>
        /// The method marks the properties in this class as modified.
        /// <para>By calling the method WriteXml API will write all properties to the generated XML object irrespective of whether they have been modified or not.</para>
        /// </summary>
        public override void MarkDirty()
        {
            // 4095 is all twelve low bits set. That covers the four unnamed bits 1, 2, 4 and 8
            // (dn, rn, status and extra attributes) plus the eight named property bits from 16 to
            // 2048.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Properties
        #region IntId
        /// <summary>
        /// Internal identifier
        /// </summary>
        protected internal string IntId
        {
            // Has no setter, so intId changes only through LoadFromXml, and WriteXml emits it only
            // under WriteAll.
            get
            {
                return intId;
            }
        }
        #endregion
        
        #region ChildAction
        /// <summary>
        /// Property ChildAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
                childAction = value;
                // Setting the bit is what lets a Dirty write include childAction. Nothing in this
                // class clears the bit again apart from MarkDirty overwriting the whole mask.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }
        #endregion
        
        #region Descr
        /// <summary>
        /// Property Descr.
        /// </summary>
        public string Descr
        {
            get
            {
                return descr;
            }

            set
            {
                descr = value;
                // The value is not checked against the 0 to 256 character pattern in DescrMeta;
                // any string is stored and marked dirty.
                dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }
        #endregion
        
        #region Name
        /// <summary>
        /// Property Name.
        /// <para> [\-\.:_a-zA-Z0-9]{1,16}
        /// </para>
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
                // Only name and its bit change; rn and dn are not recomputed here, so MakeRn must
                // be used separately when a new rn is needed.
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }
        #endregion
        
        #region OperSchedName
        /// <summary>
        /// Property OperSchedName.
        /// <para> [\-\.:_a-zA-Z0-9]{0,16}
        /// </para>
        /// </summary>
        public string OperSchedName
        {
            get
            {
                // Filled only by LoadFromXml and written back only under WriteAll.
                return operSchedName;
            }
        }
        #endregion
        
        #region PolicyLevel
        /// <summary>
        /// Property PolicyLevel.
        /// <para>
        /// <b>Range:</b> 0-4294967295
        /// </para>
        /// </summary>
        public uint PolicyLevel
        {
            get
            {
                // Stays 0 unless a parsable policyLevel attribute was loaded.
                return policyLevel;
            }
        }
        #endregion
        
        #region PolicyOwner
        /// <summary>
        /// Property PolicyOwner.
        /// <para> local | pending-policy | policy
        /// </para>
        /// </summary>
        public string PolicyOwner
        {
            get
            {
                return policyOwner;
            }

            set
            {
                policyOwner = value;
                // Expected values are the POLICY_OWNER_* constants, but the setter accepts any
                // string.
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
            }
        }
        #endregion
        
        #region Sacl
        /// <summary>
        /// Property Sacl.
        /// <para> ((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}
        /// </para>
        /// </summary>
        public string Sacl
        {
            get
            {
                // Read-only, so it can only come from a loaded attribute.
                return sacl;
            }
        }
        #endregion
        
        #region SchedName
        /// <summary>
        /// Property SchedName.
        /// <para> [\-\.:_a-zA-Z0-9]{0,16}
        /// </para>
        /// </summary>
        public string SchedName
        {
            get
            {
                return schedName;
            }

            set
            {
                schedName = value;
                // Same rule as the other setters: the value is stored as given and bit 256 is set.
                dirtyMask0 |= FLD_MASK0_SCHEDNAME;
            }
        }
        #endregion
        
        #region SoftShutdownTimer
        /// <summary>
        /// Property SoftShutdownTimer.
        /// <para> (([1-9]*[0-9]{2}:)|)([0-1][0-9]||[2][0-3]):([0-5][0-9]):([0-5][0-9])||(([0-5][0-9]):|)([0-5][0-9])
        /// </para>
        /// </summary>
        public string SoftShutdownTimer
        {
            get
            {
                return softShutdownTimer;
            }

            set
            {
                softShutdownTimer = value;
                // Expected to hold one of the SOFT_SHUTDOWN_TIMER_* constants or a time string;
                // nothing here validates it.
                dirtyMask0 |= FLD_MASK0_SOFTSHUTDOWNTIMER;
            }
        }
        #endregion
        
        #region TriggerConfig
        /// <summary>
        /// Property TriggerConfig.
        /// <para> ((defaultValue|none|on-next-boot),){0,2}(defaultValue|none|on-next-boot){0,1}
        /// </para>
        /// </summary>
        public string TriggerConfig
        {
            get
            {
                return triggerConfig;
            }

            set
            {
                triggerConfig = value;
                // Holds a comma-separated list such as "none,on-next-boot", stored without
                // checking.
                dirtyMask0 |= FLD_MASK0_TRIGGERCONFIG;
            }
        }
        #endregion
        
        #region UptimeDisr
        /// <summary>
        /// Property UptimeDisr.
        /// <para> immediate | timer-automatic | user-ack
        /// </para>
        /// </summary>
        public string UptimeDisr
        {
            get
            {
                return uptimeDisr;
            }

            set
            {
                uptimeDisr = value;
                // Expected values are the UPTIME_DISR_* constants; any string is accepted.
                dirtyMask0 |= FLD_MASK0_UPTIMEDISR;
            }
        }
        #endregion
        #endregion

        #region MO LifeCycle Methods
        /// <summary>
        /// Add child Mo to current Mo
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Added objects are serialised inside this element by base.childWriteXml during
            // WriteXml.
            child.Add(mo);
        }

        /// <summary>
        /// Writes Xml for the managed object subtree.
        /// </summary>
        /// <param name="w">XmlWriter instance.</param>
        /// <param name="option">Used to set the XmlTag type to be generated.</param>
        /// <remarks>
        /// The WriteXml method of the Managed Objects will write properties of MO, 
        /// Contained Properties of MO and Child Properties of MO to the XmlWriter instance.
        /// </remarks>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.WriteAll)
        {
            // Uses the tag "lsmaintMaintPolicy", which is the same XML name registered in Meta.
            this.WriteXml(w, "lsmaintMaintPolicy", option);
        }

        /// <summary>
        /// Writes Xml for the managed object subtree.
        /// </summary>
        /// <param name="w">XmlWriter instance.</param>
        /// <param name="localName">Local name of the tag.</param>
        /// <param name="option">Used to set the XmlTag type to be generated.</param>
        /// <remarks>
        /// The WriteXml method of the Managed Objects will write properties of MO, 
        /// Contained Properties of MO and Child Properties of MO to the XmlWriter instance.
        /// </remarks>
        public override void WriteXml(XmlWriter w, string localName ,WriteXmlOption option = WriteXmlOption.WriteAll)
        {
            // Write only dirty Mo in Option.Dirty
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                // Under Dirty an unchanged object writes nothing at all, not even its start tag.
                // Its children are then skipped too, even if some of them changed.
                return;
            }

            w.WriteStartElement(localName);


            // Each read-write attribute is written for any option except Dirty. Under Dirty it is
            // written only when its mask bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
            // dn, rn, status and the extra attributes use the bits 1, 2, 4 and 8, which have no
            // named constant in this class.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) w.WriteAttributeString("dn", dn);
            // Read-only attributes (intId, operSchedName, policyLevel, sacl) are written only
            // under WriteAll and are never written under Dirty.
            if (option == WriteXmlOption.WriteAll) w.WriteAttributeString("intId", intId);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.WriteAll) w.WriteAttributeString("operSchedName", operSchedName);
            // XmlConvert writes the uint in invariant decimal form, so 42 becomes "42".
            if (option == WriteXmlOption.WriteAll) w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) w.WriteAttributeString("policyOwner", policyOwner);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.WriteAll) w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SCHEDNAME) != 0) w.WriteAttributeString("schedName", schedName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SOFTSHUTDOWNTIMER) != 0) w.WriteAttributeString("softShutdownTimer", softShutdownTimer);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TRIGGERCONFIG) != 0) w.WriteAttributeString("triggerConfig", triggerConfig);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_UPTIMEDISR) != 0) w.WriteAttributeString("uptimeDisr", uptimeDisr);
            // All attributes that LoadFromXml did not recognise are written back together under
            // the single bit 8. Each key is passed through CoreUtils.FirstCharLower, the
            // counterpart of the FirstCharUpper call that stored it.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (string xtraPropKey in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraPropKey), this.xtraProperty[xtraPropKey]);
                }
            }

            // Children must come after all attributes, because XmlWriter accepts no attribute once
            // child content has started. The end tag follows so the children stay nested inside
            // this element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Processes object received from response message
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before the attribute loop, because once the reader sits on an attribute
            // node IsEmptyElement reports false.
            bool skipRead = r.IsEmptyElement;
            // The handle is stored even when it is null, and the same handle is passed on to every
            // child.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly rather than through the setters, so loading
                    // leaves dirtyMask0 unchanged.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                        break;
                        case "descr":
                            descr = r.Value;
                        break;
                        case "dn":
                            dn = r.Value;
                        break;
                        case "intId":
                            intId = r.Value;
                        break;
                        case "name":
                            name = r.Value;
                        break;
                        case "operSchedName":
                            operSchedName = r.Value;
                        break;
                        case "policyLevel":
                            // A non-numeric or out-of-range value such as "-1" or "4294967296"
                            // makes ToUInt32 throw. The catch below then keeps the raw text as an
                            // extra attribute, and policyLevel keeps its previous value.
                            policyLevel = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "policyOwner":
                            policyOwner = r.Value;
                        break;
                        case "rn":
                            rn = r.Value;
                        break;
                        case "sacl":
                            sacl = r.Value;
                        break;
                        case "schedName":
                            schedName = r.Value;
                        break;
                        case "softShutdownTimer":
                            softShutdownTimer = r.Value;
                        break;
                        case "status":
                            status = r.Value;
                        break;
                        case "triggerConfig":
                            triggerConfig = r.Value;
                        break;
                        case "uptimeDisr":
                            uptimeDisr = r.Value;
                        break;
                        
                        default:
                            // An unknown attribute is kept under its name with the first letter
                            // raised, so WriteXml can send it back.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any attribute whose assignment throws ends up here, stored the same way as
                    // an unknown attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (skipRead)
            {
                // An empty element has no children to read, and continuing with Read would consume
                // nodes that belong to the parent.
                return;
            }

            // The first EndElement seen here is taken as this element's own end tag. That holds
            // only if each child's LoadFromXml reads through its own end tag, as this method does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element's name selects the class to build. The child is added to the
                    // list before it is loaded, so the list keeps document order.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
        #region Fields
        /// <summary>
        /// These fields back the properties above. The read-only ones (intId, operSchedName,
        /// policyLevel, sacl) can only be changed by LoadFromXml.
        /// </summary>
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private string operSchedName;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        private string schedName;
        private string softShutdownTimer;
        private string triggerConfig;
        private string uptimeDisr;
        #endregion
        /// <summary>
        /// Holds the same six privilege names that are passed to UcsMoMeta in the static
        /// constructor.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin","ls-compute","ls-config","ls-config-policy","ls-server","ls-server-policy"};
        
        #region WriteOnly FieldMask
        /// <summary>
        /// Equals 1+2+4+8 for the unnamed bits plus 16+32+...+2048 for the named ones, which is 15
        /// + 4080 = 4095.
        /// </summary>
        private const uint FLD_MASK0 = 4095u ;
        
        
        /// <summary>
        /// Only properties with a setter have a named bit, one power of two each from 16 to 2048,
        /// so their tests in WriteXml never overlap.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u ;
        
        
        private const uint FLD_MASK0_DESCR = 32u ;
        
        
        private const uint FLD_MASK0_NAME = 64u ;
        
        
        private const uint FLD_MASK0_POLICYOWNER = 128u ;
        
        
        private const uint FLD_MASK0_SCHEDNAME = 256u ;
        
        
        private const uint FLD_MASK0_SOFTSHUTDOWNTIMER = 512u ;
        
        
        private const uint FLD_MASK0_TRIGGERCONFIG = 1024u ;
        
        
        private const uint FLD_MASK0_UPTIMEDISR = 2048u ;

        #endregion

        #region MetaData
        public static readonly UcsPropertyMeta DescrMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta NameMeta;
        
        public static readonly UcsPropertyMeta OperSchedNameMeta;
        
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta SchedNameMeta;
        
        public static readonly UcsPropertyMeta SoftShutdownTimerMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta TriggerConfigMeta;
        
        public static readonly UcsPropertyMeta UptimeDisrMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Runs once before the class is first used. Each property meta must be built before Meta,
        /// because Meta's array reads these static fields at that moment and would otherwise hold
        /// nulls.
        /// </summary>
        static LsmaintMaintPolicy()
        {
        
            // Each entry pairs the property name with its XML attribute name, its type, a version,
            // an access kind, an optional pattern, an allowed-value list and a range list. For
            // descr the pattern allows 0 to 256 printable characters.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
                
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, FLD_MASK0_SCHEDNAME, null, new string[] {}, new string[] {"0-4294967295"});
                
            // Marked as the naming property, and its 1 to 16 character pattern is what MakeRn
            // inserts after "maint-".
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
                
            OperSchedNameMeta = new UcsPropertyMeta("OperSchedName", "operSchedName", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
                
            // Only this property is typed uint, which matches the XmlConvert calls in WriteXml and
            // LoadFromXml.
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
                
            // The allowed values are exactly the three POLICY_OWNER_* constants.
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});
                
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, FLD_MASK0_SCHEDNAME, null, new string[] {}, new string[] {"0-4294967295"});
                
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
                
            SchedNameMeta = new UcsPropertyMeta("SchedName", "schedName", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
                
            // Accepts either one of the four listed tokens, which match the SOFT_SHUTDOWN_TIMER_*
            // constants, or a time-shaped string such as "00:05:00" under the pattern.
            SoftShutdownTimerMeta = new UcsPropertyMeta("SoftShutdownTimer", "softShutdownTimer", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(([1-9]*[0-9]{2}:)|)([0-1][0-9]||[2][0-3]):([0-5][0-9]):([0-5][0-9])||(([0-5][0-9]):|)([0-5][0-9])", new string[] {"150-secs", "300-secs", "600-secs", "never"}, new string[] {"0-4294967295"});
                
            // The pattern allows up to four comma-separated states, for example
            // "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
                
            TriggerConfigMeta = new UcsPropertyMeta("TriggerConfig", "triggerConfig", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|on-next-boot),){0,2}(defaultValue|none|on-next-boot){0,1}", new string[] {}, new string[] {"0-4294967295"});
                
            UptimeDisrMeta = new UcsPropertyMeta("UptimeDisr", "uptimeDisr", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"immediate", "timer-automatic", "user-ack"}, new string[] {"0-4294967295"});
                

            // Registers the rn pattern "maint-[Name]", a single contained class name "FaultInst",
            // the six privileges, and the thirteen property metas above. ChildAction and IntId
            // have no meta in that list.
            Meta = new UcsMoMeta("LsmaintMaintPolicy", "lsmaintMaintPolicy", "maint-[Name]", _VersionMeta.Version141i, UcsMoMeta.AccessType.Naming, new string[] {"FaultInst"}, new string[] {"admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server", "ls-server-policy"}, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, OperSchedNameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, SchedNameMeta, SoftShutdownTimerMeta, StatusMeta, TriggerConfigMeta, UptimeDisrMeta }); 
        
        }
        #endregion
    }
}
