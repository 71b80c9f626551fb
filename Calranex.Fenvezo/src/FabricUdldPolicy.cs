using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class FabricUdldPolicy : FenvezoManagedObject
    {
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #region Constants
        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public const string RECOVERY_ACTION_NONE = "none";
        public const string RECOVERY_ACTION_RESET = "reset";

        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_DESCR = 32u;
        private const uint FLD_MASK0_MSGINTERVAL = 64u;
        private const uint FLD_MASK0_NAME = 128u;
        private const uint FLD_MASK0_POLICYOWNER = 256u;
        private const uint FLD_MASK0_RECOVERYACTION = 512u;
        private const uint FLD_MASK0 = 1023u;
        #endregion
        
        #region isManaged generated code. Please do not edit

        #region fenvezoAccessPrivilege
        public static string[] AccessPrivilege = new string[] {
        "admin", 
        "ext-lan-config", 
        "ext-lan-policy", 
        };
        #endregion

        #region fenvezoVersionExtension
        // Mark all fields of this mo as dirty
        override public void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #endregion fenvezoVersionExtension

        private string childAction;
        private string descr;
        private string intId;
        private ushort msgInterval;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string recoveryAction;
        private string sacl;

        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
        public string Descr { get { return descr; } set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value; } }
        protected internal string IntId { get { return intId; } }
        public ushort MsgInterval { get { return msgInterval; } set { dirtyMask0 |= FLD_MASK0_MSGINTERVAL; msgInterval = value; } }
        public string Name { get { return name; } set { dirtyMask0 |= FLD_MASK0_NAME; name = value; } }
        public uint PolicyLevel { get { return policyLevel; } }
        public string PolicyOwner { get { return policyOwner; } set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value; } }
        public string RecoveryAction { get { return recoveryAction; } set { dirtyMask0 |= FLD_MASK0_RECOVERYACTION; recoveryAction = value; } }
        public string Sacl { get { return sacl; } }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "fabricUdldPolicy", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
                return;

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", descr);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("intId", intId);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_MSGINTERVAL) != 0)
                w.WriteAttributeString("msgInterval", System.Xml.XmlConvert.ToString(msgInterval));
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(policyLevel));
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
                w.WriteAttributeString("policyOwner", policyOwner);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_RECOVERYACTION) != 0)
                w.WriteAttributeString("recoveryAction", recoveryAction);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8u) != 0)
            foreach (string key in xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
            
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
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
                        case "msgInterval":
                            msgInterval = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "policyLevel":
                            policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            policyOwner = r.Value;
                            break;
                        case "recoveryAction":
                            recoveryAction = r.Value;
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
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }    
            }
            if (empty) return;
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            return ("udld-policy");
        }
        public FabricUdldPolicy()
        {
        }

        public readonly static UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        public readonly static UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static UcsPropertyMeta MsgIntervalMeta = new UcsPropertyMeta("MsgInterval", "msgInterval", typeof(ushort), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"7-90"});

        public readonly static UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        public readonly static UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy", }, new string[] {"0-4294967295"});

        public readonly static UcsPropertyMeta RecoveryActionMeta = new UcsPropertyMeta("RecoveryAction", "recoveryAction", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"none", "reset", }, new string[] {"0-4294967295"});

        public readonly static UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] {"0-4294967295"});

        public readonly static UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public readonly static UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        static public readonly UcsMoMeta Meta = new UcsMoMeta("FabricUdldPolicy", "fabricUdldPolicy", "udld-policy", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin", "ext-lan-config", "ext-lan-policy" },
            new UcsPropertyMeta[] { DescrMeta, DnMeta, MsgIntervalMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RecoveryActionMeta, RnMeta, SaclMeta, StatusMeta }
        );

        #endregion

    }
}
