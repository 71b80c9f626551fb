/*
 * Holds one firmware auto-sync policy object and moves it to and from XML. Each setter on a
 * writable property sets a bit in dirtyMask0. WriteXml with WriteXmlOption.Dirty uses those bits
 * to write only the changed attributes, while the other options write every attribute they allow.
 * LoadFromXml fills fields directly from attributes without touching the mask, keeps unknown or
 * unparsable attributes in xtraProperty so WriteXml can write them back, and builds child objects
 * through ClassFactory. The static constructor builds the property and class metadata once, before
 * the type is first used.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    using ChildMoType = Calranex.Ucs.Core.UcsBase;

    public class FirmwareAutoSyncPolicy : FenvezoManagedObject
    {        
        /// <summary>
        /// Allowed values for ConfigIssue, as listed in ConfigIssueMeta; the ConfigIssue setter
        /// does not check them.
        /// </summary>
        public const string CONFIG_ISSUE_DEFAULT_PACKAGE_MISSING = @"Default Package Missing";
        public const string CONFIG_ISSUE_NO_ISSUES = @"No Issues";
        public const string CONFIG_ISSUE_VERSIONS_EMPTY__IN_DEFAULT_PACKAGE = @"Versions Empty in Default Package";

        /// <summary>
        /// IntId has no setter, so it gets a value only from the intId attribute in LoadFromXml.
        /// </summary>
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// Allowed values for PolicyOwner, as listed in PolicyOwnerMeta.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = @"local";
        public const string POLICY_OWNER_PENDING_POLICY = @"pending-policy";
        public const string POLICY_OWNER_POLICY = @"policy";
        /// <summary>
        /// Allowed values for SyncState, as listed in SyncStateMeta.
        /// </summary>
        public const string SYNC_STATE_NO_ACTIONS = @"No Actions";
        public const string SYNC_STATE_USER_ACKNOWLEDGE = @"User Acknowledge";
  
        /// <summary>
        /// Metadata for each property, assigned once in the static constructor and gathered into
        /// Meta.
        /// </summary>
        public static readonly UcsPropertyMeta ConfigIssueMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SyncStateMeta;
        
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Dirty bits for this class's writable properties. WriteXml uses the low bits 0x1, 0x2,
        /// 0x4 and 0x8 for dn, rn, status and the extra properties, so these bits start at 0x10.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_CONFIGISSUE = 0x20u;
        private const uint FLD_MASK0_DESCR = 0x40u;
        private const uint FLD_MASK0_NAME = 0x80u;
        private const uint FLD_MASK0_POLICYOWNER = 0x100u;
        private const uint FLD_MASK0_SYNCSTATE = 0x200u;
        /// <summary>
        /// Every dirty bit at once: 0xF plus 0x10 through 0x200 gives 0x3FF. The sum matches a
        /// bitwise OR only because each term is a separate bit.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu + FLD_MASK0_CHILDACTION + FLD_MASK0_CONFIGISSUE + FLD_MASK0_DESCR + FLD_MASK0_NAME + FLD_MASK0_POLICYOWNER + FLD_MASK0_SYNCSTATE;

        private string childAction;
        private string configIssue;
        private string descr;
        private string intId;
        private string name;
        /// <summary>
        /// Only LoadFromXml fills this field. If the text fails to parse, the field stays as it was
        /// and the raw text goes into xtraProperty instead.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        private string syncState;

        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Flags every masked field as changed, so a later Dirty-mode WriteXml writes all of them.
        /// It still skips intId, policyLevel and sacl, which are written only with
        /// WriteXmlOption.All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Constructor
        public FirmwareAutoSyncPolicy() : base() { }
        #endregion

    	#region Property
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            // Each setter stores the value and ORs in its own bit; this class never clears a bit.
            set
            {
                this.childAction = value;
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        public string ConfigIssue
        {
            get
            {
                return this.configIssue;
            }

            set
            {
                this.configIssue = value;
                this.dirtyMask0 |= FLD_MASK0_CONFIGISSUE;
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
                this.descr = value;
                this.dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }

        /// <summary>
        /// IntId, PolicyLevel and Sacl are read-only: they have no setter and no dirty bit, so
        /// WriteXml writes them only under WriteXmlOption.All.
        /// </summary>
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
                this.name = value;
                this.dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        public uint PolicyLevel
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
                this.policyOwner = value;
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }

        }

        public string SyncState
        {
            get
            {
                return this.syncState;
            }

            set
            {
                this.syncState = value;
                this.dirtyMask0 |= FLD_MASK0_SYNCSTATE;
            }
        }

        #endregion

        #region Add Children MO
        /// <summary>
        /// Casts to UcsBase, so passing a ManagedObject that is not a UcsBase throws
        /// InvalidCastException; this object's dirty mask is not changed.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((ChildMoType)mo);
        }
        #endregion
        
        #region Write XML
        /// <summary>
        /// Uses firmwareAutoSyncPolicy as the element name, the same XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "firmwareAutoSyncPolicy", option);
        }  
  
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);        
          
            // Each attribute is written when the option is not Dirty or when its bit is set. For
            // example, on an object whose mask was 0, setting only Name makes the mask 0x80, and
            // Dirty mode then writes just the name attribute plus whatever childWriteXml emits.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
         
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CONFIGISSUE) != 0))
            {
                w.WriteAttributeString("configIssue", this.configIssue);
            }
         
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
         
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
         
            // intId, policyLevel and sacl have no dirty bit, so they appear only with
            // WriteXmlOption.All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intId", this.intId);
            }
         
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
         
            // When policyLevel failed to parse, LoadFromXml stored the raw text under the key
            // PolicyLevel. The loop over extra properties below writes that key as policyLevel, so
            // skipping here avoids writing the attribute twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("PolicyLevel"))
            {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
         
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
         
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
         
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
         
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
         
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_SYNCSTATE) != 0))
            {
                w.WriteAttributeString("syncState", this.syncState);
            }

            // Writes back the extra attributes collected by LoadFromXml, lowering the first letter
            // that was raised on read. Bit 0x8 marks them dirty as a group.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8u) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element, before it is closed.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Read XML
        /// <summary>
        /// Reads the attributes first. For a non-empty element it then reads child elements until
        /// this element's end tag and stops on that tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Captured before moving to the attributes, because XmlReader.IsEmptyElement is false
            // once the reader sits on an attribute.
            var inObj = r.IsEmptyElement;
            
            base.SetHandle(handle);
            
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Assigns the fields directly and bypasses the setters, so loading sets no
                    // dirty bits.
                    switch (r.Name)
                    {              
                        case "childAction":
                            childAction = r.Value;
                            break;
                        
                        case "configIssue":
                            configIssue = r.Value;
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
                        
                        // XmlConvert.ToUInt32 throws on text outside the unsigned 32-bit range,
                        // such as -1 or 4294967296; the catch then keeps that text as an extra
                        // property.
                        case "policyLevel":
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
                        
                        case "syncState":
                            syncState = r.Value;
                            break;
                        
                        // Unknown attributes are kept with an upper-case first letter so WriteXml
                        // can write them back.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception e)
                {
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);  
                }
            }

            // An empty element has no children and no end tag to consume.
            if (inObj)
            {
                return;
            }

            // Each child element is created by ClassFactory from its tag name and added before it
            // is loaded. It then loads its own subtree and leaves the reader at its end, so this
            // loop resumes at the next sibling. Text and other node types are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    ChildMoType childMo = (ChildMoType)ClassFactory.CreateObject(r.Name);
                    child.Add(childMo);
                    childMo.LoadFromXml(r, handle);
                    continue;
                }
            }
        }
        #endregion

        #region Make RN
        /// <summary>
        /// Returns a fixed rn, the same string given to Meta, because no property takes part in the
        /// name.
        /// </summary>
        public static string MakeRn()
        {
            return "fw-auto-sync";
        }

        #endregion
        // static constructor that initializes Meta for class FirmwareAutoSyncPolicy
        static FirmwareAutoSyncPolicy()
        {
           
            // ConfigIssueMeta lists the three CONFIG_ISSUE constants as its allowed values.
            ConfigIssueMeta = new UcsPropertyMeta("ConfigIssue", "configIssue", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  CONFIG_ISSUE_DEFAULT_PACKAGE_MISSING, CONFIG_ISSUE_NO_ISSUES, CONFIG_ISSUE_VERSIONS_EMPTY__IN_DEFAULT_PACKAGE  }, new string[] {"0-4294967295"});
            // The descr pattern allows up to 256 characters taken from the listed letters, digits
            // and punctuation.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"});
            // The name pattern allows up to 16 characters made of letters, digits, '-', '.', ':'
            // and '_'.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY  }, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"});
            // Sacl carries a different version constant from the other properties. Its pattern
            // allows up to five comma-separated words chosen from none, del, mod, addchild and
            // cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            SyncStateMeta = new UcsPropertyMeta("SyncState", "syncState", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { SYNC_STATE_NO_ACTIONS, SYNC_STATE_USER_ACKNOWLEDGE  }, new string[] {"0-4294967295"});

            // Class metadata that ties together the class name, the element name used by WriteXml,
            // the rn from MakeRn, the admin privilege and the ten property metas.
            Meta = new UcsMoMeta("FirmwareAutoSyncPolicy", "firmwareAutoSyncPolicy", "fw-auto-sync", _VersionMeta.Version221b, UcsMoMeta.AccessType.Naming, new string[] {  "FaultInst"  }, new string[] {"admin"}, new UcsPropertyMeta[] { ConfigIssueMeta, DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, SyncStateMeta }     );

        }
    }

}
