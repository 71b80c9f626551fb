/*
 * Holds one managed object of the "trigLocalSched" kind, together with static metadata for its
 * attributes, and moves it to and from XML. LoadFromXml fills the fields from the element's
 * attributes. It keeps unknown or unparseable attributes in xtraProperty and builds child objects
 * through ClassFactory. The four writable setters record changes as bits in the inherited
 * dirtyMask0. WriteXml then emits either every attribute or only the marked ones. MarkDirty marks
 * all writable bits, so a later dirty write sends the full writable set. The dn, rn and status
 * values, the child list and xtraProperty are inherited state shared by the reader and the writer.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;



namespace Calranex.Fenvezo
{
    public class TrigLocalSched : FenvezoManagedObject
    {
        /// <summary>
        /// The admin state constants spell out the same six strings that AdminStateMeta lists as
        /// allowed values.
        /// </summary>
        public const string ADMIN_STATE_TRIGGER = "trigger";
        public const string ADMIN_STATE_TRIGGER_IMMEDIATE = "trigger-immediate";
        public const string ADMIN_STATE_TRIGGERED = "triggered";
        public const string ADMIN_STATE_UNTRIGGERED = "untriggered";
        public const string ADMIN_STATE_USER_ACK = "user-ack";
        public const string ADMIN_STATE_USER_DISCARD = "user-discard";
        /// <summary>
        /// These are the four allowed values of FlgInitialActiveMeta; flgInitialActive has no
        /// setter and is assigned only by LoadFromXml.
        /// </summary>
        public const string FLG_INITIAL_ACTIVE_FALSE = "false";
        public const string FLG_INITIAL_ACTIVE_NO = "no";
        public const string FLG_INITIAL_ACTIVE_TRUE = "true";
        public const string FLG_INITIAL_ACTIVE_YES = "yes";
        public const string INT_ID_NONE = "none";
        public const string OPER_STATE_CAP_REACHED = "cap-reached";
        public const string OPER_STATE_FAILED = "failed";
        public const string OPER_STATE_IN_PROGRESS = "in-progress";
        public const string OPER_STATE_PENDING = "pending";
        public const string OPER_STATE_TRIGGERED = "triggered";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// The pattern on DescrMeta admits up to 256 characters from the listed set; this class
        /// stores and writes descr without checking it.
        /// </summary>
        public static readonly global::Calranex.Ucs.Core.UcsPropertyMeta AdminStateMeta = new global::Calranex.Ucs.Core.UcsPropertyMeta("AdminState","adminState", typeof(string), _VersionMeta.Version211a, global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"trigger","trigger-immediate","triggered","untriggered","user-ack","user-discard"}, new string[] {"0-4294967295"});
        public static readonly global::Calranex.Ucs.Core.UcsPropertyMeta DescrMeta = new global::Calranex.Ucs.Core.UcsPropertyMeta("Descr","descr", typeof(string), _VersionMeta.Version211a, global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly global::Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new global::Calranex.Ucs.Core.UcsPropertyMeta("Dn","dn", typeof(string), _VersionMeta.Version211a, global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly global::Calranex.Ucs.Core.UcsPropertyMeta FlgInitialActiveMeta = new global::Calranex.Ucs.Core.UcsPropertyMeta("FlgInitialActive","flgInitialActive", typeof(string), _VersionMeta.Version211a, global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false","no","true","yes"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The name pattern admits at most 16 letters, digits or "-", ".", ":" and "_".
        /// </summary>
        public static readonly global::Calranex.Ucs.Core.UcsPropertyMeta NameMeta = new global::Calranex.Ucs.Core.UcsPropertyMeta("Name","name", typeof(string), _VersionMeta.Version211a, global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly global::Calranex.Ucs.Core.UcsPropertyMeta OperStateMeta = new global::Calranex.Ucs.Core.UcsPropertyMeta("OperState","operState", typeof(string), _VersionMeta.Version211a, global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cap-reached","failed","in-progress","pending","triggered"}, new string[] {"0-4294967295"});
        public static readonly global::Calranex.Ucs.Core.UcsPropertyMeta PolicyLevelMeta = new global::Calranex.Ucs.Core.UcsPropertyMeta("PolicyLevel","policyLevel", typeof(uint), _VersionMeta.Version211a, global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly global::Calranex.Ucs.Core.UcsPropertyMeta PolicyOwnerMeta = new global::Calranex.Ucs.Core.UcsPropertyMeta("PolicyOwner","policyOwner", typeof(string), _VersionMeta.Version211a, global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local","pending-policy","policy"}, new string[] {"0-4294967295"});
        public static readonly global::Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new global::Calranex.Ucs.Core.UcsPropertyMeta("Rn","rn", typeof(string), _VersionMeta.Version211a, global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// SaclMeta is the only property tied to Version302a; its pattern allows up to five
        /// comma-separated tokens, while the status pattern allows up to four.
        /// </summary>
        public static readonly global::Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new global::Calranex.Ucs.Core.UcsPropertyMeta("Sacl","sacl", typeof(string), _VersionMeta.Version302a, global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly global::Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new global::Calranex.Ucs.Core.UcsPropertyMeta("Status","status", typeof(string), _VersionMeta.Version211a, global::Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The element name "trigLocalSched" is the one WriteXml uses, and "local-sched-default" is
        /// the value MakeRn returns. The list holds eleven property metas: childAction and intId
        /// are read and written as attributes but have no entry here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("TrigLocalSched","trigLocalSched","local-sched-default", 
            _VersionMeta.Version211a,UcsMoMeta.AccessType.AddDelete,new []{"TrigAbsWindow","TrigLocalAbsWindow","TrigRecurrWindow"}, new string[] { "admin" }, 
            new UcsPropertyMeta[]
            {
                AdminStateMeta, 
                DescrMeta, 
                DnMeta, 
                FlgInitialActiveMeta, 
                NameMeta, 
                OperStateMeta, 
                PolicyLevelMeta, 
                PolicyOwnerMeta, 
                RnMeta, 
                SaclMeta, 
                StatusMeta, 
            }
        );

        /// <summary>
        /// This holds the same single "admin" privilege that is passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        


        #region Property Fields
        /// <summary>
        /// The fields keep attribute text exactly as read; only policyLevel is converted, to uint.
        /// </summary>
        private string adminState;
        private string childAction;
        private string descr;
        private string flgInitialActive;
        private string intId;
        private string name;
        private string operState;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        #endregion

        #region Property Definitions
        /// <summary>
        /// Bits 4 to 7 belong to the four writable properties. WriteXml uses bits 0 to 3 for dn,
        /// rn, status and the extra attributes.
        /// </summary>
        const uint FLD_MASK0_ADMINSTATE = 1<<4;
        const uint FLD_MASK0_CHILDACTION = 1<<5;
        const uint FLD_MASK0_DESCR = 1<<6;
        const uint FLD_MASK0_POLICYOWNER = 1<<7;
        /// <summary>
        /// All eight bits are set, so FLD_MASK0 equals 255 (0xFF).
        /// </summary>
        const uint FLD_MASK0 = 1<<0 | 1<<1 | 1<<2 | (uint)FLD_MASK0_ADMINSTATE | (uint)FLD_MASK0_CHILDACTION | (uint)FLD_MASK0_DESCR | (uint)FLD_MASK0_POLICYOWNER | 1<<3;
        /// <summary>
        /// This replaces the mask rather than OR-ing into it. A following Dirty write then emits
        /// dn, rn, status, the extras and the four writable attributes, but still no read-only
        /// attribute, since those are written only under All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Each setter ORs in its bit even when the value is unchanged. Nothing in this class
        /// clears a bit once it is set.
        /// </summary>
        public string AdminState { get { return adminState; } set { adminState = value; dirtyMask0 |= FLD_MASK0_ADMINSTATE; } }
        protected internal string ChildAction { get { return childAction; } set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; } }
        public string Descr { get { return descr; } set { descr = value; dirtyMask0 |= FLD_MASK0_DESCR; } }
        /// <summary>
        /// The read-only properties have no setter, so they change only when LoadFromXml reads
        /// them.
        /// </summary>
        public string FlgInitialActive { get { return flgInitialActive; } }
        protected internal string IntId { get { return intId; } }
        public string Name { get { return name; } }
        public string OperState { get { return operState; } }
        public uint PolicyLevel { get { return policyLevel; } }
        public string PolicyOwner { get { return policyOwner; } set { policyOwner = value; dirtyMask0 |= FLD_MASK0_POLICYOWNER; } }
        public string Sacl { get { return sacl; } }


        #endregion


#region Child Add, Get, Remove

        /// <summary>
        /// The argument is cast to UcsBase, so an object of any other type throws
        /// InvalidCastException before anything is added.
        /// </summary>
        public void AddChild(global::Calranex.Ucs.Core.ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

#endregion

        #region Writer
        /// <summary>
        /// This overload supplies the element name that matches Meta, so callers need not pass it.
        /// </summary>
        public override void WriteXml(XmlWriter w, global::Calranex.Ucs.Core.WriteXmlOption option = global::Calranex.Ucs.Core.WriteXmlOption.All)
        {
            WriteXml(w, "trigLocalSched", option);
        }
        public override void WriteXml(XmlWriter w, string localName, global::Calranex.Ucs.Core.WriteXmlOption option = global::Calranex.Ucs.Core.WriteXmlOption.All)
        {
            // When IsDirty reports false under Dirty, not even an empty element is written, and
            // children are skipped with it.
            if (option == global::Calranex.Ucs.Core.WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Under any option except Dirty this attribute is always written; under Dirty, only
            // when its bit is set. For example, if only Descr was set, the mask is 0x40 and a
            // Dirty write gives an element whose only attribute is descr.
            if (option != global::Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_ADMINSTATE) != 0)
            {
                w.WriteAttributeString("adminState", adminState);
            }
            if (option != global::Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != global::Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option != global::Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & (uint)1<<0) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            // The read-only attributes are written only under All, so every other option, Dirty
            // included, leaves them out.
            if (option == global::Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("flgInitialActive", flgInitialActive);
            }
            if (option == global::Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("intId", intId);
            }
            if (option == global::Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == global::Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("operState", operState);
            }
            if (option == global::Calranex.Ucs.Core.WriteXmlOption.All)
            {
                // XmlConvert formats the uint culture-independently, for example 42 becomes "42".
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            }
            if (option != global::Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_POLICYOWNER) != 0)
            {
                w.WriteAttributeString("policyOwner", policyOwner);
            }
            if (option != global::Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & (uint)1<<1) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == global::Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != global::Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & (uint)1<<2) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            // Bit 3 gates every extra attribute as a group. Each key goes through FirstCharLower
            // here, after LoadFromXml stored it through FirstCharUpper.
            if (option != global::Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & (uint)1<<3) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(global::Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children follow the attributes because XmlWriter rejects attributes once child
            // content has started. The end element closes this object only after all children are
            // written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        #region Reader
        /// <summary>
        /// The reader must be positioned on this object's start element. The given handle is set
        /// here and passed on to every child.
        /// </summary>
        override public void LoadFromXml(XmlReader r, global::Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // IsEmptyElement is captured first because MoveToNextAttribute moves the reader onto
            // attribute nodes, where the property no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // If a case throws, the raw attribute lands in xtraProperty. For example,
                // policyLevel "abc", or "4294967296" (which overflows uint), keeps the previous
                // policyLevel and stores "PolicyLevel" as an extra instead.
                try
                {
                    switch (r.Name)
                    {
                        case "adminState":
                        {
                            adminState = r.Value;
                            break;
                        }
                        case "childAction":
                        {
                            childAction = r.Value;
                            break;
                        }
                        case "descr":
                        {
                            descr = r.Value;
                            break;
                        }
                        case "dn":
                        {
                            dn = r.Value;
                            break;
                        }
                        case "flgInitialActive":
                        {
                            flgInitialActive = r.Value;
                            break;
                        }
                        case "intId":
                        {
                            intId = r.Value;
                            break;
                        }
                        case "name":
                        {
                            name = r.Value;
                            break;
                        }
                        case "operState":
                        {
                            operState = r.Value;
                            break;
                        }
                        case "policyLevel":
                        {
                            // XmlConvert.ToUInt32 accepts only whole numbers from 0 to 4294967295;
                            // anything else throws into the catch below.
                            policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "policyOwner":
                        {
                            policyOwner = r.Value;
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
                        case "status":
                        {
                            status = r.Value;
                            break;
                        }

                        // Attributes without a case, such as any name unknown to this class, are
                        // kept so WriteXml can send them back.
                        default:
                            xtraProperty.Add(global::Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(global::Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content and no end tag, so reading on would consume
            // nodes that belong to the parent or the siblings.
            if (empty) return;
            // The first EndElement met here is this element's own. That holds only because each
            // child's LoadFromXml is expected to leave the reader at the end of its subtree. Text,
            // whitespace and comments are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child type is chosen by the element name. The child is added to the list
                // before it loads, so it is kept even if loading stops partway.
                UcsBase bChild = global::Calranex.Fenvezo.ClassFactory.CreateObject(r.Name);
                child.Add(bChild);
                bChild.LoadFromXml(r, handle);
            }
        }

        #endregion

        /// <summary>
        /// The relative name is fixed and does not depend on any property, matching the name given
        /// in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "local-sched-default";
        }

    }
    
}
