/*
 * Maps one XML element to a power group addition policy object and back, keeping a bit mask of
 * which attributes a caller has changed. LoadFromXml fills the fields straight from attributes
 * without touching dirtyMask0. It stores any unrecognised or unparsable attribute in xtraProperty
 * and builds child objects from nested elements. The public setters set one bit each. WriteXml
 * then emits either every attribute or, in Dirty mode, only those whose bits are set, with the
 * child elements following. The static meta objects describe each property's type, access and
 * allowed values.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class PowerGroupAdditionPolicy : FenvezoManagedObject
    {
        /// <summary>
        /// The Action values listed in ActionMeta. The setter stores any string without checking it
        /// against them.
        /// </summary>
        public const string ACTION_NOTHING = "nothing";
        public const string ACTION_STOP_BLADE_DISC = "stop-blade-disc";
        public const string ACTION_THROTTLE_BLADE_DISC = "throttle-blade-disc";
        /// <summary>
        /// Not referenced anywhere else in this class. The intId field is only ever filled from
        /// XML.
        /// </summary>
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// The PolicyOwner values listed in PolicyOwnerMeta.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
 	    /// <summary>
 	    /// Field flags use bits 4 to 8. WriteXml hard-codes bits 0 to 3 as 0x1 for dn, 0x2 for rn,
 	    /// 0x4 for status and 0x8 for the extra attributes, so a new flag must start at bit 9.
 	    /// </summary>
 	    private const uint FLD_MASK0_ACTION = 1 << 4;
        private const uint FLD_MASK0_CHILDACTION = 1 << 5;
        private const uint FLD_MASK0_DESCR = 1 << 6;
        private const uint FLD_MASK0_NAME = 1 << 7;
        private const uint FLD_MASK0_POLICYOWNER = 1 << 8;
		/// <summary>
		/// 0x1FF is 511, bits 0 to 8, which covers all nine flags used by this class.
		/// </summary>
		private const uint FLD_MASK0 = 0x1FF;
		
        public static readonly UcsPropertyMeta ActionMeta = new UcsPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new [] { ACTION_NOTHING, ACTION_STOP_BLADE_DISC, ACTION_THROTTLE_BLADE_DISC }, new [] { "0-4294967295" });
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new [] { "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_POLICYOWNER, null, new string[] {  }, new [] { "0-4294967295" });
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new [] { "0-4294967295" });
        /// <summary>
        /// Read-only in the meta and without a setter, so only LoadFromXml assigns policyLevel.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295" });
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new [] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new [] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_POLICYOWNER, null, new string[] {  }, new [] { "0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new [] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new [] { "0-4294967295" });
        
        /// <summary>
        /// The fixed relative name "group-add-policy" matches MakeRn, and the two privileges match
        /// AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("PowerGroupAdditionPolicy", "powerGroupAdditionPolicy", "group-add-policy", _VersionMeta.Version141i, UcsMoMeta.AccessType.Create, new string[] { }, new [] { "admin", "power-mgmt" }, new UcsPropertyMeta[] { ActionMeta, DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta });
        
        private string action;
        private string childAction;
        private string descr;
        /// <summary>
        /// Has no setter, no dirty flag and no entry in Meta. It comes in through LoadFromXml and
        /// goes out only when WriteXml runs with the All option.
        /// </summary>
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;

        public static string[] AccessPrivilege = new [] { "admin", "power-mgmt" };
       
        /// <summary>
        /// Setting every bit makes a Dirty write emit every gated attribute. intId, policyLevel and
        /// sacl still appear only with All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string Action 
        {
            get
            {
                return this.action;
            }
            set
            {
                // The flag is OR-ed in, so earlier flags survive. For example, setting Action then
                // Name leaves bits 0x10 and 0x80 set.
                dirtyMask0 |= FLD_MASK0_ACTION;
                action = value;
            }
        }
        
        protected internal string ChildAction 
        {
            get
            {
                return this.childAction;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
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
                descr = value;
            }
        }

        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }

        public string Name 
        {
            get
            {
                return this.name;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        public UInt32 PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }
        
        public string PolicyOwner 
        {
            get
            {
                return this.policyOwner;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                policyOwner = value;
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
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #region write xml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "powerGroupAdditionPolicy", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            // Each gated attribute is written unconditionally in any mode except Dirty. For
            // example, with dirtyMask0 at 0x90, a Dirty write emits only action and name, plus the
            // element's children.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ACTION) != 0)
            {
                w.WriteAttributeString("action", this.action);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }

            // Bit 0x1 belongs to dn and has no named constant in this class.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            // Written only for All. Any other non-Dirty option omits intId, policyLevel and sacl
            // even though the other attributes are written.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intId", this.intId);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes the uint in culture-independent decimal form.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            // All extra attributes share the single bit 0x8, so they are written or skipped
            // together.
            if ( option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                foreach (string key_ in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key_), xtraProperty[key_]);
                }
            }

            // Children must follow the attributes, because XmlWriter rejects attributes once
            // element content has been written.
            base.childWriteXml(w, option);

            w.WriteEndElement();
        }
        #endregion

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reads false once
            // the reader sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;

            // Set first so the same handle is passed on to every child loaded below.
            base.SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "action":
                            action = r.Value;
                            break;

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

                        case "policyLevel":
                            // A value that does not parse as a uint throws here. The catch then
                            // files it under "PolicyLevel" in xtraProperty and leaves policyLevel
                            // unchanged.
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

                        case "status":
                            status = r.Value;
                            break;

                        default:
                            // Attribute names without a case are kept in xtraProperty under
                            // FirstCharUpper of the name. WriteXml applies FirstCharLower to them
                            // on output.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception ex)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children, so the method returns with the reader still
            // on its attributes.
            if (isEmpty)
            {                    
               return;
            }

            // Reads nodes until the first EndElement. Each child element is handed to its own
            // LoadFromXml with the reader on its start tag, and text and other node types are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the class to create. The child is added to the list
                    // before its own attributes and children are loaded.
                    UcsBase childMo = ClassFactory.CreateObject(r.Name);
                    child.Add(childMo);
                    childMo.LoadFromXml(r, handle);
                }
            }
        } 

		/// <summary>
		/// Takes no argument, because every instance shares the same fixed relative name.
		/// </summary>
		public static string MakeRn()
        {
            return "group-add-policy";
        }
        
        
        public PowerGroupAdditionPolicy()
        {
        }
    }
}
