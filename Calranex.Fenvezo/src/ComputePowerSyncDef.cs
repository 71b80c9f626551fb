/*
 * Holds the power-sync definition object in memory and moves it to and from XML, in the same way
 * as the pooling policy. Property metas describe each attribute, setters record changes as bits in
 * dirtyMask0, WriteXml emits either all attributes or only the changed ones depending on the
 * option, and LoadFromXml fills the fields from attributes and builds children from nested
 * elements. The differences are that the relative name is the fixed "power-sync-def" and that name
 * is read-only. As a result, only descr, policyOwner, syncOption and childAction can be changed
 * through this class's setters.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;


namespace Calranex.Fenvezo
{
    ///<summary>
    ///Required privileges:
    /// * admin
    /// * ls-compute
    /// * ls-config-policy
    /// * ls-server
    /// * ls-server-policy
    ///</summary>
    public class ComputePowerSyncDef : FenvezoManagedObject
    {
        /// <summary>
        /// A possible intId value; intId can only be filled by LoadFromXml.
        /// </summary>
        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// These syncOption values match SyncOptionMeta's allowed list.
        /// </summary>
        public const string SYNC_OPTION_ALWAYS_SYNC = "always-sync";
        public const string SYNC_OPTION_DEFAULT = "default";
        public const string SYNC_OPTION_INITIAL_ONLY_SYNC = "initial-only-sync";

        /// <summary>
        /// The same five privileges that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege =
        {
            "admin",
            "ls-compute",
            "ls-config-policy",
            "ls-server",
            "ls-server-policy",
           
        };

        /// <summary>
        /// Every property meta in this class carries the same version meta, Version312b.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite , null, null , @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {},new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly , 0x0, 0x100 , null, new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// Name has ReadOnly access and a pattern that allows 0 to 16 characters; it is not a
        /// naming property, since the rn pattern has no placeholder.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly , null, null , @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {},new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly , null, null , null, new string[] {},new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite , null, null , null, new string[] {"local", "pending-policy", "policy"},new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly , 0x0, 0x100 , null, new string[] {},new string[] {"0-4294967295"}); 
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly , null, null , @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {},new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite , null, null , @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {},new string[] {"0-4294967295"}); 
        /// <summary>
        /// SyncOption lists three allowed values; the setter below stores any string without
        /// checking it against this list.
        /// </summary>
        public static readonly UcsPropertyMeta SyncOptionMeta = new UcsPropertyMeta("SyncOption", "syncOption", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite , null, null , null, new string[] {"always-sync", "default", "initial-only-sync"},new string[] {"0-4294967295"});

        /// <summary>
        /// The rn pattern is a literal with no placeholder, which matches MakeRn's constant result.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputePowerSyncDef", "computePowerSyncDef", "power-sync-def", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite , new string[]{}, new string[]{ "admin" , "ls-compute" , "ls-config-policy" , "ls-server" , "ls-server-policy" }, new UcsPropertyMeta[] { DescrMeta , DnMeta , NameMeta , PolicyLevelMeta , PolicyOwnerMeta , RnMeta , SaclMeta , StatusMeta , SyncOptionMeta });

        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        private string syncOption;

        /// <summary>
        /// There are only four setter bits, because name has no setter and no bit; 0xff covers
        /// these four plus the four low bits that WriteXml tests for dn, rn, status and extras.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_DESCR = 0x20u;
        private const uint FLD_MASK0_POLICYOWNER = 0x40u;
        private const uint FLD_MASK0_SYNCOPTION = 0x80u;
        private const uint FLD_MASK0 = 0xffu;

        /// <summary>
        /// Sets all eight bits, so a Dirty write then includes every mask-guarded attribute, while
        /// name, intId, policyLevel and sacl remain All-only.
        /// </summary>
        public override void MarkDirty()
        {
             dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Storing any value, even an unchanged one, sets the bit; the same holds for each setter
        /// below.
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
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }
        public string Descr 
        {
            get
            {
                return descr;
            }
            set
            {
                descr = value;
                dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }
        protected internal string IntId 
        {
            get
            {
                return intId;
            }
        }
        /// <summary>
        /// No setter: name comes only from LoadFromXml and is written back only in All mode.
        /// </summary>
        public string Name 
        {
            get
            {
                return name;
            }
        }
        public uint PolicyLevel 
        {
            get
            {
                return policyLevel;
            }
        }
        public string PolicyOwner 
        {
            get
            {
                return policyOwner;
            }
            set
            {
                policyOwner = value;
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
            }
        }
        public string Sacl 
        {
            get
            {
                return sacl;
            }
        }
        /// <summary>
        /// Any string is stored; values other than always-sync, default and initial-only-sync are
        /// not rejected here.
        /// </summary>
        public string SyncOption 
        {
            get
            {
                return syncOption;
            }
            set
            {
                syncOption = value;
                dirtyMask0 |= FLD_MASK0_SYNCOPTION;
            }
        }

        /// <summary>
        /// Casts to UcsBase, so an argument of another type throws InvalidCastException; duplicates
        /// are not checked.
        /// </summary>
        public  void AddChild(ManagedObject mo)
        {
			child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w , "computePowerSyncDef" , option);
        }

        public override void WriteXml(XmlWriter w, string localName , WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object produces no element at all.
            if (((option == WriteXmlOption.Dirty) && (!this.IsDirty())))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Written in every mode except Dirty, and in Dirty mode only when this attribute's bit
            // is set; the same rule applies to each mask test below.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)))
            {
                w.WriteAttributeString("descr", descr);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x01u) != 0)))
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intId", intId);
            }
            // name joins intId, policyLevel and sacl as All-only attributes, so a Dirty write
            // never sends it.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)))
            {
                w.WriteAttributeString("policyOwner", policyOwner);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x02u) != 0)))
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x04u) != 0)))
            {
                w.WriteAttributeString("status", status);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_SYNCOPTION) != 0)))
            {
                w.WriteAttributeString("syncOption", syncOption);
            }
            // Bit 0x08 controls all the extra attributes as a group; keys are lowered back through
            // FirstCharLower.
            if (((option != WriteXmlOption.Dirty)|| ((dirtyMask0 & 0x08u) != 0)))
            {
                foreach (var pair in xtraProperty)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(pair.Key), pair.Value);
                }
            }
            // Children go after the attributes, since XmlWriter accepts no attributes once content
            // has begun.
            base.childWriteXml(w, option);

            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r , BaseHandle handle =  null)
        {
            // Captured while still on the element node; once the reader moves to an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {

                    // Fields are set directly, bypassing the setters, so no dirty bits are set
                    // here.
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
                       case "policyLevel":
                           // Out-of-range or non-numeric text throws, and the catch stores the raw
                           // value in xtraProperty while policyLevel stays unchanged.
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
                       case "syncOption":
                           syncOption = r.Value;
                           break;
                        default:
                            // Unrecognised attributes are kept under an upper-cased first letter
                            // so they can be written out again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name) , r.Value);
                            break;

                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name) , r.Value);
                }
            }

            // A self-closing element has no end tag, so returning here stops the loop from reading
            // past it.
            if (isEmptyElement)
            {
                return;
            }
            // Relies on each child consuming through its own end tag, so the first end tag seen
            // here belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name chooses the class, and the child is loaded with the same
                    // handle after it is added.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r , handle);
                }
            }
        }

        /// <summary>
        /// Takes no parameter because the relative name is constant and does not depend on name.
        /// </summary>
        public static string MakeRn()
        {
            return "power-sync-def";
        }
    }
}
