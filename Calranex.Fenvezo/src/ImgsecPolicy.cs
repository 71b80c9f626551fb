/*
 * Holds one image-security policy record as a mix of settable and read-only attributes, writes it
 * as an XML element and rebuilds it, with its nested child objects, from one. Each setter records
 * its change in dirtyMask0, one bit per field, so WriteXml with the Dirty option emits only the
 * attributes changed since the mask was last cleared, and MarkDirty sets every bit at once.
 * LoadFromXml assigns fields directly, so loading leaves the mask unchanged, and any attribute it
 * cannot place goes into xtraProperty, which WriteXml writes back out. The static metadata at the
 * end gives each property's name, type, access and value pattern, and the naming rule that MakeRn
 * builds.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;
namespace Calranex.Fenvezo
{
    [MoMeta(Constants.IMGSECPOLICY)]
    public class ImgsecPolicy : FenvezoManagedObject
    {
        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";                       ///<summary> Local </summary>
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";     ///<summary> Pending-Policy </summary>
        public const string POLICY_OWNER_POLICY = "policy";                     ///<summary> Policy </summary>
        /// <summary>
        /// Bits 0 to 3 of dirtyMask0 belong to dn, rn, status and the extra properties, which
        /// WriteXml tests with the literals 1, 2, 4 and 1U &lt;&lt; 3, so this class's own settable
        /// fields start at bit 4.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1U << 4;                 //16
        private const uint FLD_MASK0_DESCR = 1U << 5;                       //32
        private const uint FLD_MASK0_NAME = 1U << 6;                        //64
        private const uint FLD_MASK0_POLICYOWNER = 1U << 7;                 //128
        /// <summary>
        /// All eight bits, 0 through 7, so MarkDirty flags the inherited fields as well as
        /// childAction, descr, name and policyOwner.
        /// </summary>
        private const uint FLD_MASK0 = (1U << 0) | (1U << 1) | (1U << 2) | (1U << 3) | (1U << 4) | (1U << 5) | (1U << 6) | (1U << 7);   //255

        private string childAction;
        private string descr;
        /// <summary>
        /// intId, policyLevel and sacl have no setter and no dirty bit; they are filled only by
        /// LoadFromXml and written only when WriteXml runs with the All option.
        /// </summary>
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;

        public override void MarkDirty() 
        {
            // Assigns rather than ORs, so every tracked bit is set at once whatever the mask held
            // before, and a later Dirty write emits every masked attribute, though still not the
            // read-only ones.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get { return childAction; }
            // Each setter stores the value and ORs in its own bit; assigning the same value again
            // still marks the field dirty.
            set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; }
        }
        
        public string Descr
        {
            get { return descr; }
            set { descr = value; dirtyMask0 |= FLD_MASK0_DESCR; }
        }
        
        protected internal string IntId
        {
            get { return intId; }
            
        }
        
        
        public string Name
        {
            get { return name; }
            set { name = value; dirtyMask0 |= FLD_MASK0_NAME; }
        }
        
        public uint PolicyLevel
        {
            get { return policyLevel; }
            
        }
        
        public string PolicyOwner
        {
            get { return policyOwner; }
            set { policyOwner = value; dirtyMask0 |= FLD_MASK0_POLICYOWNER; }
        }
        
        public string Sacl
        {
            get { return sacl; }
            
        }
        
        /// <summary>
        /// Same list as the privileges passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server" };
        
        ///<summary>Utility method to add child to mo</summary>
        public void AddChild(ManagedObject mo)
        {
            // The argument must be a UcsBase at run time, otherwise the cast throws
            // InvalidCastException; the object joins the inherited child list that childWriteXml
            // later writes.
            child.Add((UcsBase)mo);
        } 
        
        /// <summary>
        /// For internal use only.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses imgsecPolicy, the XML class name also held in Meta, as the element name.
            WriteXml(w, "imgsecPolicy", option);
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
        	// Under the Dirty option an object that IsDirty reports as unchanged writes nothing,
        	// not even an empty element.
        	if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
            w.WriteStartElement(localName);
            // A masked attribute is written under any option other than Dirty, or under Dirty when
            // its bit is set; after only Descr is assigned, a Dirty write emits descr plus
            // whatever bits the mask already held.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
				w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
				w.WriteAttributeString("descr", descr);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
				w.WriteAttributeString("dn", dn);
            // Read-only attributes appear only with the All option, so neither Dirty nor any other
            // option sends them back.
            if (option == WriteXmlOption.All)
				w.WriteAttributeString("intId", intId);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
				w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All)
				w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
				w.WriteAttributeString("policyOwner", policyOwner);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
				w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
				w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
				w.WriteAttributeString("status", status);
            // LoadFromXml stored extra properties with an upper-case first letter; FirstCharLower
            // turns each key back into an attribute name.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U << 3)) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element before it is closed, with the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
            
        /// <summary>
        /// For internal use only.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) 
        {
            // Captured before moving onto the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                  // Known attribute names go straight to their fields without touching dirtyMask0.
                  switch(r.Name)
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
                        // A value that is not a valid unsigned 32-bit number makes XmlConvert
                        // throw; the catch then keeps the raw text under the key PolicyLevel, and
                        // policyLevel keeps its prior value.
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
                        // Unknown names are kept with their first letter upper-cased, e.g. fooBar
                        // becomes FooBar, so WriteXml can write them back.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                  }
                }
                catch (Exception)
                {
                   xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag to read.
            if (isEmpty)
                return;
            // Reads up to this element's end tag; each child element is created by ClassFactory
            // from its tag name, added to child, and loads its own attributes and subtree with the
            // same handle.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                   break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        public static string MakeRn(string name)
        {
            // Builds the relative name from the pattern in Meta; for name p1 it returns
            // img-sec-policy-p1. The name is not checked against NameMeta's pattern here.
            return string.Format("img-sec-policy-{0}", name);
        }
        
        /// <summary>
        /// Descr accepts 0 to 256 characters from the listed punctuation, letters and digits.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Name is the naming property, 1 to 16 letters, digits, hyphens, dots, colons or
        /// underscores, and so bounds the rn that MakeRn produces.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// PolicyOwner is limited to the three values that the POLICY_OWNER constants mirror.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Sacl is a comma-separated list of up to five of none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public ImgsecPolicy() : base()
        {
        }
        
        /// <summary>
        /// Ties the class to its XML name, the rn pattern img-sec-policy-[Name], the single parent
        /// class ImgsecKey, the required privileges and the property metadata above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ImgsecPolicy", "imgsecPolicy", "img-sec-policy-[Name]", _VersionMeta.Version141i, UcsMoMeta.AccessType.Naming, new string[] {"ImgsecKey", }, new string[] {"admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server", }, new UcsPropertyMeta[] {DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, });
    }
}
