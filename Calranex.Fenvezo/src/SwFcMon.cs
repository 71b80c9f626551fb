/*
 * Maps one monitoring-session object between its XML form and typed fields. LoadFromXml fills the
 * fields from an element's attributes, keeps unknown or unconvertible attributes in xtraProperty,
 * and builds nested child elements through ClassFactory. WriteXml turns the object back into an
 * element. Writable properties set bits in dirtyMask0, so that WriteXml with the Dirty option
 * emits only the attributes whose bits are set and a partial update carries just the changed
 * values. Static constants list the allowed strings for the enumerated attributes, and the
 * metadata objects near the end describe each property and the class as a whole.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    /// <summary>
    /// Holds every attribute as a private field. The read-only attributes can only be filled by
    /// LoadFromXml, since their properties have no setter. Each setter ORs one bit into dirtyMask0,
    /// using the FLD_MASK0_* constants at the end of the class. Children live in the inherited
    /// child list, and the base class writes them out through childWriteXml.
    /// </summary>
    public class SwFcMon : FenvezoManagedObject
    {
        // Section: Methods.

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase, and in that case
            // nothing is added. No duplicate check is made, so adding the same object twice lists
            // it twice and writes it twice.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. Attributes are
        /// consumed first. Unless the element is empty, the child nodes are then read up to and
        /// including this element's end tag, so on return the reader sits on that end tag. The same
        /// handle is passed down to every child so the whole subtree shares it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement has to be read now, while the reader is still on the element itself.
            // Once MoveToNextAttribute has run, the reader is on an attribute and this information
            // is no longer at hand.
            bool fInElement = r.IsEmptyElement;
            // The handle is stored before any attribute or child is parsed. A null handle is
            // passed on unchanged, both here and to the children.
            SetHandle(handle);
            // Each pass visits one attribute. After the last one MoveToNextAttribute returns false
            // and leaves the reader on the final attribute. The Read loop below then moves on from
            // that position to the element's content.
            while (r.MoveToNextAttribute())
            {
                try
                {
                         // Known names are stored in their typed fields. A name that appears twice
                         // overwrites the earlier value, because assignment replaces it.
                         switch (r.Name)
                    {
                        case "adminState": this.adminState = r.Value; break;
                        case "childAction": this.childAction = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "fsmDescr": this.fsmDescr = r.Value; break;
                        case "fsmPrev": this.fsmPrev = r.Value; break;
                        // XmlConvert.ToByte only accepts 0 to 255. For example, a value of "300"
                        // throws OverflowException and a value of "abc" throws FormatException. In
                        // both cases the catch below stores the raw text in xtraProperty under the
                        // key "FsmProgr", and fsmProgr keeps its old value.
                        case "fsmProgr": this.fsmProgr = XmlConvert.ToByte(r.Value); break;
                        case "fsmRmtInvErrCode": this.fsmRmtInvErrCode = r.Value; break;
                        case "fsmRmtInvErrDescr": this.fsmRmtInvErrDescr = r.Value; break;
                        case "fsmRmtInvRslt": this.fsmRmtInvRslt = r.Value; break;
                        case "fsmStageDescr": this.fsmStageDescr = r.Value; break;
                        case "fsmStamp": this.fsmStamp = r.Value; break;
                        case "fsmStatus": this.fsmStatus = r.Value; break;
                        case "fsmTry": this.fsmTry = XmlConvert.ToByte(r.Value); break;
                        case "hasLastDest": this.hasLastDest = r.Value; break;
                        case "lifeCycle": this.lifeCycle = r.Value; break;
                        case "name": this.name = r.Value; break;
                        case "peerDn": this.peerDn = r.Value; break;
                        case "rn": this.rn = r.Value; break;
                        case "sacl": this.sacl = r.Value; break;
                        // The parse covers the full uint range. Values outside the "1-255" range
                        // that SessionMeta declares are still accepted here, because this method
                        // never consults the metadata.
                        case "session": this.session = XmlConvert.ToUInt32(r.Value); break;
                        case "status": this.status = r.Value; break;
                        case "switchId": this.switchId = r.Value; break;
                        case "transport": this.transport = r.Value; break;
                        case "type": this.type = r.Value; break;
                        // An attribute this class does not know is kept under its name with the
                        // first letter raised. For example, an attribute "extraFlag" becomes the
                        // key "ExtraFlag". WriteXml lowers that first letter again, so the
                        // attribute is written back under its original name.
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // This catches any exception thrown by the switch, mainly a failed numeric
                    // conversion, and keeps the raw value as an extra property instead of aborting
                    // the whole load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }                
            }
            // A self-closing element has no content and no end tag. Calling Read here would move
            // past the element into its parent's nodes, so the method stops after the attributes.
            if (fInElement)
            {
                return;
            }
            // Read moves through the content node by node. Text, whitespace and comment nodes
            // satisfy neither test below, so they are skipped.
            while (r.Read())
            {
                // Because each child's own LoadFromXml consumes its own end tag, the first
                // EndElement seen at this level belongs to this object and ends the loop.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                // Every nested element becomes a child object, whatever its name. The class to
                // create is chosen by the element name, such as "swFcMonSrcEp".
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is added to the list before it is loaded, so it stays in the list
                    // even if its load throws partway through.
                    UcsBase moCh = ClassFactory.CreateObject(r.Name);             
                    child.Add(moCh);
                    // This recursive call advances the shared reader through the child's whole
                    // subtree. The loop then resumes with the node that follows the child's end
                    // tag.
                    moCh.LoadFromXml(r, handle);
                    continue;
                }
            }
        }

        /// <summary>
        /// Builds the relative name by putting "mon-" in front of name. For example, "span1" gives
        /// "mon-span1". This matches the "mon-[Name]" pattern given to Meta. A null name also
        /// works, because string.Format renders it as an empty string and the result is "mon-".
        /// </summary>
        public static string MakeRn(string name)
        {
            string dn = string.Empty; ;
            dn = string.Format("mon-{0}", name);
            return dn;
        }

        /// <summary>
        /// Sets all eight low bits, the same value as FLD_MASK0. A later Dirty write therefore
        /// emits dn, rn, status, the extra properties and the four settable attributes. The FSM and
        /// other read-only attributes are still left out, because they are written only with the
        /// All option.
        /// </summary>
        public override void MarkDirty()
        {   
            dirtyMask0 = 0xFF;
        }


        /// <summary>
        /// Uses "swFcMon" as the element name, the same XML name that Meta records for this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "swFcMon", option);
        }

        /// <summary>
        /// Attributes are written in a fixed alphabetical order, followed by the extra properties
        /// and then the child elements. Attributes that are gated on a mask bit appear whenever the
        /// option is not Dirty. The FSM, lifecycle, peer, sacl, session, transport and type
        /// attributes appear only with the All option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
        
            // With the Dirty option and nothing changed, no element is written at all, and the
            // child elements are not visited either.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
                return;

            // The start tag must come before any WriteAttributeString call, because XmlWriter
            // attaches those attributes to the element it has open at that moment.
            w.WriteStartElement(localName);
    
            // Each gated attribute follows the same rule. For example, with the Dirty option and
            // dirtyMask0 equal to 0x50, only adminState (0x10) and name (0x40) pass among the
            // named attributes.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & SwFcMon.FLD_MASK0_ADMINSTATE) != 0)) 
            {
                w.WriteAttributeString("adminState", adminState);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & SwFcMon.FLD_MASK0_CHILDACTION) != 0)) 
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // The dn attribute is gated on bit 1u. No setter in this class raises that bit, so
            // under the Dirty option dn is written only after MarkDirty or after code outside this
            // class has set the bit.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0)) 
            {
                w.WriteAttributeString("dn", dn);
            }
            // The FSM group, hasLastDest and lifeCycle have no dirty bit, so a Dirty write never
            // includes them.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmDescr", fsmDescr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmPrev", fsmPrev);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(fsmProgr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmStageDescr", fsmStageDescr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmStamp", fsmStamp);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmStatus", fsmStatus);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(fsmTry));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("hasLastDest", hasLastDest);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lifeCycle", lifeCycle);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & SwFcMon.FLD_MASK0_NAME) != 0)) 
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("peerDn", peerDn);
            }
            // The rn attribute uses bit 2u. Like dn, it is set only by MarkDirty within this
            // class.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0)) 
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("session", XmlConvert.ToString(session));
            }
            // The status attribute uses bit 4u. This class has no Status property, so only
            // MarkDirty sets this bit here.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0)) 
            {
                w.WriteAttributeString("status", status);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & SwFcMon.FLD_MASK0_SWITCHID) != 0)) 
            {
                w.WriteAttributeString("switchId", switchId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("transport", transport);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", type);
            }
            // All extra properties share the single bit 8u, so they are written together or not at
            // all. Their order follows the order in which the dictionary enumerates its keys.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // Lowering the first letter reverses the raising done in LoadFromXml. If the
                    // same attribute was also written above under its own name, it would appear
                    // twice on the element.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written after all the attributes and before the end tag. The option is
            // passed on so each child can apply its own dirty filtering.
            base.childWriteXml(w, option);

            // This closes the element opened above and ends the subtree written for this object.
            w.WriteEndElement();
        }
        

        #region "Properties"

        /// <summary>
        /// The setter ORs in 0x10 before storing the value. Assigning an unchanged value still
        /// marks the field dirty, and nothing checks the value against ADMIN_STATE_DISABLED or
        /// ADMIN_STATE_ENABLED.
        /// </summary>
        public string AdminState
        {
             get
             {
                 return this.adminState;
             }
             set 
             {                 
                 dirtyMask0 |= SwFcMon.FLD_MASK0_ADMINSTATE;
                 this.adminState = value;
             }
        }

        /// <summary>
        /// Holds the single privilege string "read-only", the same value that Meta passes as the
        /// class's privilege list.
        /// </summary>
        public static string[] AccessPrivilege = 
        {
            "read-only",
        };

        /// <summary>
        /// This property is only reachable inside the assembly or from subclasses. Its setter ORs
        /// in 0x20, so the next Dirty write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
             get
             {
                 return this.childAction;
             }
             set 
             {                 
                 dirtyMask0 |= SwFcMon.FLD_MASK0_CHILDACTION;
                 this.childAction = value;
             }
        }

        /// <summary>
        /// This getter and the other FSM getters that follow have no setter. Their values come only
        /// from LoadFromXml and keep their defaults, null or 0, until a load supplies them.
        /// </summary>
        protected internal string FsmDescr
        {
             get
             {
                 return this.fsmDescr;
             }
        }

        protected internal string FsmPrev
        {
             get
             {
                 return this.fsmPrev;
             }
        }

        protected internal byte FsmProgr
        {
             get
             {
                 return this.fsmProgr;
             }
        }

        protected internal string FsmRmtInvErrCode
        {
             get
             {
                 return this.fsmRmtInvErrCode;
             }
        }

        protected internal string FsmRmtInvErrDescr
        {
             get
             {
                 return this.fsmRmtInvErrDescr;
             }
        }

        protected internal string FsmRmtInvRslt
        {
             get
             {
                 return this.fsmRmtInvRslt;
             }
        }

        protected internal string FsmStageDescr
        {
             get
             {
                 return this.fsmStageDescr;
             }
        }

        protected internal string FsmStamp
        {
             get
             {
                 return this.fsmStamp;
             }
        }

        protected internal string FsmStatus
        {
             get
             {
                 return this.fsmStatus;
             }
        }

        protected internal byte FsmTry
        {
             get
             {
                 return this.fsmTry;
             }
        }

        /// <summary>
        /// The raw string is returned as loaded. It is not converted to a boolean, so any of the
        /// four HAS_LAST_DEST_* spellings may appear.
        /// </summary>
        public string HasLastDest
        {
             get
             {
                 return this.hasLastDest;
             }
        }

        public string LifeCycle
        {
             get
             {
                 return this.lifeCycle;
             }
        }

        /// <summary>
        /// Name is the naming property, so it feeds into rn through MakeRn. Its setter ORs in 0x40,
        /// but it does not update rn or dn, which keep their loaded values.
        /// </summary>
        public string Name
        {
             get
             {
                 return this.name;
             }
             set 
             {                 
                 dirtyMask0 |= SwFcMon.FLD_MASK0_NAME;
                 this.name = value;
             }
        }

        public string PeerDn
        {
             get
             {
                 return this.peerDn;
             }
        }

        public string Sacl
        {
             get
             {
                 return this.sacl;
             }
        }

        public uint Session
        {
             get
             {
                 return this.session;
             }
        }

        /// <summary>
        /// The setter ORs in 0x80. The value is stored even if it is not one of the SWITCH_ID_*
        /// constants.
        /// </summary>
        public string SwitchId
        {
             get
             {
                 return this.switchId;
             }
             set 
             {                 
                 dirtyMask0 |= SwFcMon.FLD_MASK0_SWITCHID;
                 this.switchId = value;
             }
        }

        public string Transport
        {
             get
             {
                 return this.transport;
             }
        }

        public string Type
        {
             get
             {
                 return this.type;
             }
        }

        #endregion
        #region "Fields"

        /// <summary>
        /// These fields keep the C# defaults, null for the strings and 0 for the numbers, until
        /// LoadFromXml or a setter assigns them. WriteXml passes them on as they are.
        /// </summary>
        private string adminState;
        private string childAction;
        private string fsmDescr;
        private string fsmPrev;
        /// <summary>
        /// The fsmProgr and fsmTry fields are bytes, so loading fails for any value above 255. The
        /// failed value is then kept in xtraProperty instead.
        /// </summary>
        private byte fsmProgr;
        private string fsmRmtInvErrCode;
        private string fsmRmtInvErrDescr;
        private string fsmRmtInvRslt;
        private string fsmStageDescr;
        private string fsmStamp;
        private string fsmStatus;
        private byte fsmTry;
        private string hasLastDest;
        private string lifeCycle;
        private string name;
        private string peerDn;
        private string sacl;
        /// <summary>
        /// The session field holds the value parsed with XmlConvert.ToUInt32 and is written back
        /// with XmlConvert.ToString.
        /// </summary>
        private uint session;
        private string switchId;
        private string transport;
        private string type;

        #endregion
        #region "ManagedObject Implementation"

    #region Constructors
        

         /// <summary>
         /// The constructor sets nothing. Every field starts at its default, and dirtyMask0 keeps
         /// whatever value the base class starts it with.
         /// </summary>
         public SwFcMon () 
         {
           
         }

         

    #endregion

        /// Constants in SwFcMon
        public const string ADMIN_STATE_DISABLED = "disabled";
        /// <summary>
        /// These are the two values AdminStateMeta lists for adminState.
        /// </summary>
        public const string ADMIN_STATE_ENABLED = "enabled";
        
        
        /// Constants in SwFcMon
        public const string FSM_PREV_DEPLOY_BEGIN = "DeployBegin";
        /// <summary>
        /// The same five strings are repeated as the FSM_STATUS_* values. fsmPrev and fsmStatus
        /// share one set of names.
        /// </summary>
        public const string FSM_PREV_DEPLOY_FAIL = "DeployFail";
        public const string FSM_PREV_DEPLOY_SUCCESS = "DeploySuccess";
        public const string FSM_PREV_DEPLOY_UPDATE_FC_MON = "DeployUpdateFcMon";
        public const string FSM_PREV_NOP = "nop";
        
        
        /// Constants in SwFcMon
        public const string FSM_RMT_INV_ERR_CODE_ERR_2FA_AUTH_RETRY = "ERR-2fa-auth-retry";
        /// <summary>
        /// This is the set of error codes that fsmRmtInvErrCode may hold. LoadFromXml stores
        /// whatever string arrives and does not check it against this list.
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_FAILED = "ERR-ACTIVATE-failed";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_IN_PROGRESS = "ERR-ACTIVATE-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACTIVATE_RETRY = "ERR-ACTIVATE-retry";
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_BIOS = "ERR-BIOS-TOKENS-OLD-BIOS";
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_TOKENS_OLD_GARVILIA = "ERR-BIOS-TOKENS-OLD-GARVILIA";
        public const string FSM_RMT_INV_ERR_CODE_ERR_BIOS_NETWORK_BOOT_ORDER_NOT_FOUND = "ERR-BIOS-network-boot-order-not-found";
        public const string FSM_RMT_INV_ERR_CODE_ERR_BOARDCTRLUPDATE_IGNORE = "ERR-BOARDCTRLUPDATE-ignore";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_CANCELLED = "ERR-DIAG-cancelled";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_FSM_RESTARTED = "ERR-DIAG-fsm-restarted";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAG_TEST_FAILED = "ERR-DIAG-test-failed";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_AUTHENTICATION_FAILURE = "ERR-DNLD-authentication-failure";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_HOSTKEY_MISMATCH = "ERR-DNLD-hostkey-mismatch";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_INVALID_IMAGE = "ERR-DNLD-invalid-image";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_FILE = "ERR-DNLD-no-file";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_NO_SPACE = "ERR-DNLD-no-space";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNLD_USB_UNMOUNTED = "ERR-DNLD-usb-unmounted";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_DELETE_ERROR = "ERR-DNS-delete-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_GET_ERROR = "ERR-DNS-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DNS_SET_ERROR = "ERR-DNS-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_IN_PROGRESS = "ERR-Diagnostics-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_MEMTEST_IN_PROGRESS = "ERR-Diagnostics-memtest-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DIAGNOSTICS_NETWORK_IN_PROGRESS = "ERR-Diagnostics-network-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_FILTER_ILLEGAL_FORMAT = "ERR-FILTER-illegal-format";
        public const string FSM_RMT_INV_ERR_CODE_ERR_FSM_NO_SUCH_STATE = "ERR-FSM-no-such-state";
        public const string FSM_RMT_INV_ERR_CODE_ERR_HOST_FRU_IDENTITY_MISMATCH = "ERR-HOST-fru-identity-mismatch";
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_SET_ERROR = "ERR-HTTP-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTPS_SET_ERROR = "ERR-HTTPS-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_ANALYZE_RESULTS = "ERR-IBMC-analyze-results";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECT_ERROR = "ERR-IBMC-connect-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_CONNECTOR_INFO_RETRIEVAL_ERROR = "ERR-IBMC-connector-info-retrieval-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_FRU_RETRIEVAL_ERROR = "ERR-IBMC-fru-retrieval-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_INVALID_END_POINT_CONFIG = "ERR-IBMC-invalid-end-point-config";
        public const string FSM_RMT_INV_ERR_CODE_ERR_IBMC_RESULTS_NOT_READY = "ERR-IBMC-results-not-ready";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MAX_SUBSCRIPTIONS_ALLOWED_ERROR = "ERR-MAX-subscriptions-allowed-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_CONFIG_CHILD_OBJECT_CANT_BE_CONFIGURED = "ERR-MO-CONFIG-child-object-cant-be-configured";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_META_NO_SUCH_OBJECT_CLASS = "ERR-MO-META-no-such-object-class";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_NO_SUCH_PROPERTY = "ERR-MO-PROPERTY-no-such-property";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_PROPERTY_VALUE_OUT_OF_RANGE = "ERR-MO-PROPERTY-value-out-of-range";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ACCESS_DENIED = "ERR-MO-access-denied";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_DELETION_RULE_VIOLATION = "ERR-MO-deletion-rule-violation";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_DUPLICATE_OBJECT = "ERR-MO-duplicate-object";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CONTAINMENT = "ERR-MO-illegal-containment";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_CREATION = "ERR-MO-illegal-creation";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_ITERATOR_STATE = "ERR-MO-illegal-iterator-state";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_ILLEGAL_OBJECT_LIFECYCLE_TRANSITION = "ERR-MO-illegal-object-lifecycle-transition";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_NAMING_RULE_VIOLATION = "ERR-MO-naming-rule-violation";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_OBJECT_NOT_FOUND = "ERR-MO-object-not-found";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MO_RESOURCE_ALLOCATION = "ERR-MO-resource-allocation";
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_DELETE_ERROR = "ERR-NTP-delete-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_GET_ERROR = "ERR-NTP-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_NTP_SET_ERROR = "ERR-NTP-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_CAP_UNSUPPORTED = "ERR-POWER-CAP-UNSUPPORTED";
        public const string FSM_RMT_INV_ERR_CODE_ERR_POWER_PROFILE_IN_PROGRESS = "ERR-POWER-PROFILE-IN-PROGRESS";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SERVER_MIS_CONNECT = "ERR-SERVER-mis-connect";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SWITCH_INVALID_IF_CONFIG = "ERR-SWITCH-invalid-if-config";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TOKEN_REQUEST_DENIED = "ERR-TOKEN-request-denied";
        public const string FSM_RMT_INV_ERR_CODE_ERR_UNABLE_TO_FETCH_BIOS_SETTINGS = "ERR-UNABLE-TO-FETCH-BIOS-SETTINGS";
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_FAILED = "ERR-UPDATE-failed";
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_IN_PROGRESS = "ERR-UPDATE-in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_UPDATE_RETRY = "ERR-UPDATE-retry";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AAA_CONFIG_MODIFY_ERROR = "ERR-aaa-config-modify-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ACCT_REALM_SET_ERROR = "ERR-acct-realm-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ADMIN_PASSWD_SET = "ERR-admin-passwd-set";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_ISSUE = "ERR-auth-issue";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_GET_ERROR = "ERR-auth-realm-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTH_REALM_SET_ERROR = "ERR-auth-realm-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTHENTICATION = "ERR-authentication";
        public const string FSM_RMT_INV_ERR_CODE_ERR_AUTHORIZATION_REQUIRED = "ERR-authorization-required";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CLI_SESSION_LIMIT_REACHED = "ERR-cli-session-limit-reached";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_KEYRING = "ERR-create-keyring";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_LOCALE = "ERR-create-locale";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_ROLE = "ERR-create-role";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_TP = "ERR-create-tp";
        public const string FSM_RMT_INV_ERR_CODE_ERR_CREATE_USER = "ERR-create-user";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_LOCALE = "ERR-delete-locale";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_ROLE = "ERR-delete-role";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_SESSION = "ERR-delete-session";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DELETE_USER = "ERR-delete-user";
        public const string FSM_RMT_INV_ERR_CODE_ERR_DOWNGRADE_FAIL = "ERR-downgrade-fail";
        public const string FSM_RMT_INV_ERR_CODE_ERR_EFI_DIAGNOSTICS_IN_PROGRESS = "ERR-efi-Diagnostics--in-progress";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ENABLE_MGMT_CONN = "ERR-enable-mgmt-conn";
        public const string FSM_RMT_INV_ERR_CODE_ERR_EP_SET_ERROR = "ERR-ep-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_GET_MAX_HTTP_USER_SESSIONS = "ERR-get-max-http-user-sessions";
        public const string FSM_RMT_INV_ERR_CODE_ERR_HTTP_INITIALIZING = "ERR-http-initializing";
        public const string FSM_RMT_INV_ERR_CODE_ERR_INSUFFICIENTLY_EQUIPPED = "ERR-insufficiently-equipped";
        public const string FSM_RMT_INV_ERR_CODE_ERR_INTERNAL_ERROR = "ERR-internal-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_DELETE_ERROR = "ERR-ldap-delete-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GET_ERROR = "ERR-ldap-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_MODIFY_ERROR = "ERR-ldap-group-modify-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_GROUP_SET_ERROR = "ERR-ldap-group-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LDAP_SET_ERROR = "ERR-ldap-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_LOCALE_SET_ERROR = "ERR-locale-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MAX_USERID_SESSIONS_REACHED = "ERR-max-userid-sessions-reached";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MISSING_METHOD = "ERR-missing-method";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_LOCALE = "ERR-modify-locale";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_ROLE = "ERR-modify-role";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER = "ERR-modify-user";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_LOCALE = "ERR-modify-user-locale";
        public const string FSM_RMT_INV_ERR_CODE_ERR_MODIFY_USER_ROLE = "ERR-modify-user-role";
        public const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_MODIFY_ERROR = "ERR-provider-group-modify-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_PROVIDER_GROUP_SET_ERROR = "ERR-provider-group-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GET_ERROR = "ERR-radius-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GLOBAL_SET_ERROR = "ERR-radius-global-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_GROUP_SET_ERROR = "ERR-radius-group-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RADIUS_SET_ERROR = "ERR-radius-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_REQUEST_TIMEOUT = "ERR-request-timeout";
        public const string FSM_RMT_INV_ERR_CODE_ERR_RESET_ADAPTER = "ERR-reset-adapter";
        public const string FSM_RMT_INV_ERR_CODE_ERR_ROLE_SET_ERROR = "ERR-role-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SECONDARY_NODE = "ERR-secondary-node";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SERVICE_NOT_READY = "ERR-service-not-ready";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_CACHE_FULL = "ERR-session-cache-full";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SESSION_NOT_FOUND = "ERR-session-not-found";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_MIN_PASSPHRASE_LENGTH = "ERR-set-min-passphrase-length";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_NETWORK = "ERR-set-network";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_PASSWORD_STRENGTH_CHECK = "ERR-set-password-strength-check";
        public const string FSM_RMT_INV_ERR_CODE_ERR_SET_PORT_CHANNEL = "ERR-set-port-channel";
        public const string FSM_RMT_INV_ERR_CODE_ERR_STORE_PRE_LOGIN_BANNER_MSG = "ERR-store-pre-login-banner-msg";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_ENABLE_ERROR = "ERR-tacacs-enable-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GLOBAL_SET_ERROR = "ERR-tacacs-global-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_GROUP_SET_ERROR = "ERR-tacacs-group-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_PLUS_GET_ERROR = "ERR-tacacs-plus-get-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TACACS_SET_ERROR = "ERR-tacacs-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_1 = "ERR-test-error-1";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TEST_ERROR_2 = "ERR-test-error-2";
        public const string FSM_RMT_INV_ERR_CODE_ERR_TIMEZONE_SET_ERROR = "ERR-timezone-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_USER_ACCOUNT_EXPIRED = "ERR-user-account-expired";
        public const string FSM_RMT_INV_ERR_CODE_ERR_USER_SET_ERROR = "ERR-user-set-error";
        public const string FSM_RMT_INV_ERR_CODE_ERR_XML_PARSE_ERROR = "ERR-xml-parse-error";
        /// <summary>
        /// NONE is the only code in the list that does not start with "ERR-".
        /// </summary>
        public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
        
        
        /// Constants in SwFcMon
        public const string FSM_STAMP_NEVER = "never";
        
        
        /// Constants in SwFcMon
        public const string FSM_STATUS_DEPLOY_BEGIN = "DeployBegin";
        /// <summary>
        /// These have the same values as the FSM_PREV_* constants above, so comparing fsmStatus
        /// against either group gives the same result.
        /// </summary>
        public const string FSM_STATUS_DEPLOY_FAIL = "DeployFail";
        public const string FSM_STATUS_DEPLOY_SUCCESS = "DeploySuccess";
        public const string FSM_STATUS_DEPLOY_UPDATE_FC_MON = "DeployUpdateFcMon";
        public const string FSM_STATUS_NOP = "nop";
        
        
        /// Constants in SwFcMon
        public const string HAS_LAST_DEST_FALSE = "false";
        /// <summary>
        /// Four spellings, two true-like and two false-like, are all listed in HasLastDestMeta.
        /// </summary>
        public const string HAS_LAST_DEST_NO = "no";
        public const string HAS_LAST_DEST_TRUE = "true";
        public const string HAS_LAST_DEST_YES = "yes";
        
        
        /// Constants in SwFcMon
        public const string LIFE_CYCLE_DELETED = "deleted";
        /// <summary>
        /// These are the three values LifeCycleMeta lists for lifeCycle.
        /// </summary>
        public const string LIFE_CYCLE_NEW = "new";
        public const string LIFE_CYCLE_NORMAL = "normal";
        
        
        /// Constants in SwFcMon
        public const string SWITCH_ID_A = "A";
        /// <summary>
        /// SwitchIdMeta passes the literals "A" and "B" next to SWITCH_ID_NONE. Its list therefore
        /// has the same three values as these constants.
        /// </summary>
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        

        #endregion
        #region "Meta Information"

        /// <summary>
        /// The arguments give the property name, the XML attribute name, the value type, the
        /// version, the access type, three further values left null here, the allowed values and a
        /// range list. AdminState is marked ReadWrite, which matches its public setter.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED, }, new string[] {"0-4294967295"} );

        /// <summary>
        /// Dn, PeerDn and Rn pass 0 and 256 in the two positions that the enumerated properties
        /// leave null.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );

        public static readonly UcsPropertyMeta HasLastDestMeta = new UcsPropertyMeta("HasLastDest", "hasLastDest", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { HAS_LAST_DEST_FALSE, HAS_LAST_DEST_NO, HAS_LAST_DEST_TRUE, HAS_LAST_DEST_YES, }, new string[] {"0-4294967295"} );

        public static readonly UcsPropertyMeta LifeCycleMeta = new UcsPropertyMeta("LifeCycle", "lifeCycle", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { LIFE_CYCLE_DELETED, LIFE_CYCLE_NEW, LIFE_CYCLE_NORMAL, }, new string[] {"0-4294967295"} );

        /// <summary>
        /// Name is the naming property. Its pattern allows 1 to 16 characters from letters, digits,
        /// hyphen, dot, colon and underscore. For example, "span_1" matches, while an empty string
        /// or one with a space does not.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"} );

        public static readonly UcsPropertyMeta PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );

        /// <summary>
        /// Sacl is the only property tied to Version302a, while the others use Version141i. Its
        /// pattern allows up to five entries from none, del, mod, addchild and cascade, separated
        /// by commas.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"} );

        /// <summary>
        /// Session is the only property whose range list is "1-255" and whose type is uint. The
        /// others use "0-4294967295".
        /// </summary>
        public static readonly UcsPropertyMeta SessionMeta = new UcsPropertyMeta("Session", "session", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"1-255"} );

        /// <summary>
        /// Status is declared ReadWrite, with up to four comma-separated entries from removed,
        /// created, modified and deleted. This class offers no setter for it, and its dirty bit 4u
        /// is raised only by MarkDirty.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );

        /// <summary>
        /// SwitchId is ReadWrite, which matches the setter that marks bit 0x80.
        /// </summary>
        public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "A", "B", SWITCH_ID_NONE, }, new string[] {"0-4294967295"} );

        public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {}, new string[] {"0-4294967295"} );

        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {}, new string[] {"0-4294967295"} );

        /// <summary>
        /// This ties together the class name, the XML element name, the "mon-[Name]" rn pattern, a
        /// list of twelve class names, the privilege "read-only" and thirteen property metas. C#
        /// runs static initializers in the order they are written. The property metas must
        /// therefore stay above this line; if this line moved above them, it would capture nulls.
        /// There is no meta for childAction or the FSM fields.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwFcMon", "swFcMon", "mon-[Name]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] { "DcxVc", "EventInst", "FaultInst", "SwEthMonDestEp", "SwFcMonDestEp", "SwFcMonFsm", "SwFcMonFsmTask", "SwFcMonSrcEp", "SwFcSanPc", "SwFcoeSanPc", "SwSubGroup", "SwVsan", }, new string[] { "read-only" }, new UcsPropertyMeta[] { AdminStateMeta, DnMeta, HasLastDestMeta, LifeCycleMeta, NameMeta, PeerDnMeta, RnMeta, SaclMeta, SessionMeta, StatusMeta, SwitchIdMeta, TransportMeta, TypeMeta, });

        #endregion
    
        /// <summary>
        /// FLD_MASK0 covers all eight bits used by this class. The four bits below are the settable
        /// fields, and bits 1u, 2u, 4u and 8u are used directly as numbers in WriteXml.
        /// </summary>
        private const uint FLD_MASK0 = 0xFFu;
        /// <summary>
        /// Each of these four constants is a distinct single bit, so setters combine them with OR
        /// without affecting the others.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 0x10u;
        private const uint FLD_MASK0_CHILDACTION = 0x20u;
        private const uint FLD_MASK0_NAME = 0x40u;
        private const uint FLD_MASK0_SWITCHID = 0x80u;
    }
}
//END OF FILE
