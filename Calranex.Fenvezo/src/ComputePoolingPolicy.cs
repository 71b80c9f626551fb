/*
 * Holds one pooling-policy object in memory and moves it to and from XML. The static property
 * metas describe each attribute's type, access kind, pattern and allowed values, and Meta gathers
 * them together with the rn pattern and the privilege list. Each public setter stores its value
 * and sets one bit in dirtyMask0. In Dirty mode WriteXml reads those bits to emit only the changed
 * attributes, while the other modes emit every attribute. LoadFromXml assigns fields directly
 * rather than through the setters, so loading sets none of these bits here, and it then builds
 * child objects from the nested elements.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;


namespace Calranex.Fenvezo
{
    ///<summary>
    ///Fenvezo Name: computePoolingPolicy
    ///Rn Format: pooling-policy-{Name}
    ///</summary>
    public class ComputePoolingPolicy : FenvezoManagedObject
    {
        /// <summary>
        /// A possible intId value; intId has no setter in this class, so it can only be filled by
        /// LoadFromXml.
        /// </summary>
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// These three strings match the allowed-values list given to PolicyOwnerMeta.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// Lists the same two privileges that Meta is built with.
        /// </summary>
        public static string[] AccessPrivilege =
        {
            "admin",
            "pn-policy",
           
        };

        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name, type, version
        /// meta and access kind, plus a pattern or allowed-value list where one is given; Descr
        /// allows up to 256 of the listed characters, space included.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite , null, null , @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {},new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly , 0x0, 0x100 , null, new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// Name is the naming property whose value fills the [Name] slot of the rn pattern; its
        /// pattern needs 1 to 16 characters, so an empty name does not match.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming , null, null , @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// PolicyLevel is read-only here, which matches the getter-only property below.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly , null, null , null, new string[] {},new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite , null, null , null, new string[] {"local", "pending-policy", "policy"},new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PoolDnMeta = new UcsPropertyMeta("PoolDn", "poolDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite , 0x0, 0x100 , null, new string[] {},new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta QualifierMeta = new UcsPropertyMeta("Qualifier", "qualifier", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite , null, null , @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {},new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly , 0x0, 0x100 , null, new string[] {},new string[] {"0-4294967295"}); 
        /// <summary>
        /// Sacl holds a comma-separated list of up to five of the listed keywords, for example
        /// "del,mod"; it is read-only and has no setter.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly , null, null , @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// Status holds up to four of the listed words separated by commas, for example
        /// "created,modified"; the field itself is inherited and written under bit 0x04.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite , null, null , @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {},new string[] {"0-4294967295"}); 

        /// <summary>
        /// Class metadata: XML class name, rn pattern with the [Name] placeholder, access kind,
        /// privileges and property metas; the list has no entries for childAction and intId, yet
        /// WriteXml still emits both.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputePoolingPolicy", "computePoolingPolicy", "pooling-policy-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite , new string[]{}, new string[]{ "admin" , "pn-policy" }, new UcsPropertyMeta[] { DescrMeta , DnMeta , NameMeta , PolicyLevelMeta , PolicyOwnerMeta , PoolDnMeta , QualifierMeta , RnMeta , SaclMeta , StatusMeta });

        /// <summary>
        /// Backing fields for this class's own attributes; dn, rn and status are not declared here
        /// and are used as inherited members.
        /// </summary>
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string poolDn;
        private string qualifier;
        private string sacl;

        /// <summary>
        /// Each bit marks one setter-written attribute as changed. WriteXml tests the lower bits
        /// 0x01 to 0x08 for dn, rn, status and extra properties, and FLD_MASK0 sets all ten bits
        /// from 0x001 to 0x200.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_DESCR = 0x20u;
        private const uint FLD_MASK0_NAME = 0x40u;
        private const uint FLD_MASK0_POLICYOWNER = 0x80u;
        private const uint FLD_MASK0_POOLDN = 0x100u;
        private const uint FLD_MASK0_QUALIFIER = 0x200u;
        private const uint FLD_MASK0 = 0x3ffu;

        /// <summary>
        /// Sets every bit at once, so a later Dirty write emits each mask-guarded attribute,
        /// including dn, rn, status and the extras; intId, policyLevel and sacl are still left out,
        /// because they are written only in All mode.
        /// </summary>
        public override void MarkDirty()
        {
             dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The setters assign without comparing to the old value, so storing an identical value
        /// still sets the bit and the attribute goes out in a Dirty write.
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
        /// <summary>
        /// Getter only; the value comes from LoadFromXml.
        /// </summary>
        protected internal string IntId 
        {
            get
            {
                return intId;
            }
        }
        public string Name 
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
                dirtyMask0 |= FLD_MASK0_NAME;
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
        public string PoolDn 
        {
            get
            {
                return poolDn;
            }
            set
            {
                poolDn = value;
                dirtyMask0 |= FLD_MASK0_POOLDN;
            }
        }
        public string Qualifier 
        {
            get
            {
                return qualifier;
            }
            set
            {
                qualifier = value;
                dirtyMask0 |= FLD_MASK0_QUALIFIER;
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
        /// Casts the argument to UcsBase, so an object not derived from it throws
        /// InvalidCastException; nothing checks for duplicates.
        /// </summary>
        public  void AddChild(ManagedObject mo)
        {
			child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses this class's XML name as the element name; the overload below accepts any element
        /// name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w , "computePoolingPolicy" , option);
        }

        public override void WriteXml(XmlWriter w, string localName , WriteXmlOption option = WriteXmlOption.All)
        {
            // An unchanged object in Dirty mode writes no element at all, not even an empty start
            // and end pair.
            if (((option == WriteXmlOption.Dirty) && (!this.IsDirty())))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each mask-guarded attribute is written in every mode except Dirty, and in Dirty mode
            // only when its bit is set; after Descr = "x" alone, bit 0x20 is set and descr is
            // emitted along with any bits that were already set.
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
            // intId, policyLevel and sacl have no dirty bit and are written only in All mode, so
            // any other option leaves them out.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intId", intId);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)))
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
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POOLDN) != 0)))
            {
                w.WriteAttributeString("poolDn", poolDn);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_QUALIFIER) != 0)))
            {
                w.WriteAttributeString("qualifier", qualifier);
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
            // Bit 0x08 gates the whole set of unrecognised attributes kept from loading; each key
            // passes through FirstCharLower, the counterpart of the FirstCharUpper call used when
            // it was stored.
            if (((option != WriteXmlOption.Dirty)|| ((dirtyMask0 & 0x08u) != 0)))
            {
                foreach (var pair in xtraProperty)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(pair.Key), pair.Value);
                }
            }
            // Children are written after all attributes, because XmlWriter cannot add attributes
            // once element content has started.
            base.childWriteXml(w, option);

            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r , BaseHandle handle =  null)
        {
            // Read before moving to the attributes: XmlReader reports IsEmptyElement only while it
            // is positioned on the element node, so a later check would give false.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {

                    // Known names go straight into their fields without using the setters, so
                    // loading sets no dirty bits here.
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
                           // Text that is not a valid unsigned 32-bit integer, such as "-1" or
                           // "4294967296", throws here; the catch then keeps the raw text in
                           // xtraProperty, and policyLevel keeps its earlier value.
                           policyLevel = XmlConvert.ToUInt32(r.Value);
                           break;
                       case "policyOwner":
                           policyOwner = r.Value;
                           break;
                       case "poolDn":
                           poolDn = r.Value;
                           break;
                       case "qualifier":
                           qualifier = r.Value;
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
                        // Unknown attributes are kept, with the first letter of the key
                        // upper-cased, so WriteXml can emit them again.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name) , r.Value);
                            break;

                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name) , r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading on would move into
            // what follows it.
            if (isEmptyElement)
            {
                return;
            }
            // Stops at the first end tag it sees, which relies on each child's LoadFromXml
            // consuming its own subtree; text and other node kinds are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class; the child is added to the list before it
                    // loads, and it receives the same handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r , handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from the naming value, so "gold" gives "pooling-policy-gold";
        /// the value is not checked against NameMeta's pattern, and a null name gives
        /// "pooling-policy-".
        /// </summary>
        public static string MakeRn(string name)
        {
  			return string.Format("pooling-policy-{0}", name);
        }
    }
}
