/*
 * Maps a named, read-write LAN connectivity policy between XML and fields. Descr, Name,
 * PolicyOwner and ChildAction have setters that raise their own bits in dirtyMask0, so a Dirty
 * WriteXml sends only the changed attributes, plus the dn, rn, status and extra-property bits that
 * MarkDirty also covers. LoadFromXml parses the attributes, converting fltAggr and policyLevel
 * from text to numbers, and then builds child objects recursively. MakeRn and the static metadata
 * share the "lan-conn-pol-" naming form, and the metadata records per-property patterns and the
 * permitted child classes.
 */
using System;
using System.Web;
using Calranex.Ucs.Core;
using System.Xml;


namespace Calranex.Fenvezo
{
    public class VnicLanConnPolicy : FenvezoManagedObject
    {
        public static readonly UcsPropertyMeta DescrMeta = null;
        public static readonly UcsPropertyMeta DnMeta = null;
        public static readonly UcsPropertyMeta NameMeta = null;
        public static readonly UcsPropertyMeta PolicyLevelMeta = null;
        public static readonly UcsPropertyMeta PolicyOwnerMeta = null;
        public static readonly UcsPropertyMeta RnMeta = null;
        public static readonly UcsPropertyMeta SaclMeta = null;
        public static readonly UcsPropertyMeta StatusMeta = null;
        public static readonly UcsMoMeta Meta = null;
        public static string[] AccessPrivilege;
        
        /// <summary>
        /// Bits 4 to 7 of dirtyMask0 belong to this class; WriteXml tests bits 0 to 3 for dn, rn,
        /// status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1u << 4;
        private const uint FLD_MASK0_DESCR = 1u << 5;
        private const uint FLD_MASK0_NAME = 1u << 6;
        private const uint FLD_MASK0_POLICYOWNER = 1u << 7;
        /// <summary>
        /// 255 is bits 0 through 7 all set, which covers the four base bits plus the four field
        /// bits declared above.
        /// </summary>
        private const uint FLD_MASK0 = 255u;
        
        
        public const string INT_ID_NONE = "none";
        
        
        /// <summary>
        /// The three owner constants are the same values PolicyOwnerMeta lists as allowed.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        
        public const string POLICY_OWNER_POLICY = "policy";
        private string childAction;
        private string descr;
        /// <summary>
        /// Parsed by XmlConvert.ToUInt64 on load and written back with XmlConvert.ToString.
        /// </summary>
        private ulong fltAggr;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;

        /// <summary>
        /// Marks all properties as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // After this, a Dirty write emits every settable attribute, but still omits fltAggr,
            // intId, policyLevel and sacl, which are written only under AllConfig.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The method that adds the child.
        /// </summary>
        /// <param name="mo">any child mo</param>

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= VnicLanConnPolicy.FLD_MASK0_CHILDACTION;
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
                // For example, if the mask held nothing before, setting Descr leaves it at 32, and
                // a Dirty write then emits only descr, plus whatever the children write.
                this.dirtyMask0 |= VnicLanConnPolicy.FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        /// <summary>
        /// Has no setter, so only LoadFromXml can change it.
        /// </summary>
        protected internal ulong FltAggr
        {
            get
            {
                return this.fltAggr;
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
                this.dirtyMask0 |= VnicLanConnPolicy.FLD_MASK0_NAME;
                this.name = value;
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
                // The setter does not check the value against the three POLICY_OWNER constants.
                this.dirtyMask0 |= VnicLanConnPolicy.FLD_MASK0_POLICYOWNER;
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

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            WriteXml(w, "vnicLanConnPolicy", option);
        }

        /// <summary>
        /// Writes to xml based on option
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // Under Dirty, an object that is not dirty writes nothing at all, not even an empty
            // element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Start of Element Name
            w.WriteStartElement(localName);
        
            // Writing element attributes
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            { w.WriteAttributeString("childAction", childAction); }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            { w.WriteAttributeString("descr", descr); }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
            { w.WriteAttributeString("dn", dn); }
            
            // Numeric fields are formatted with XmlConvert, so LoadFromXml can parse them back
            // with the matching XmlConvert calls.
            if (option == WriteXmlOption.AllConfig)
            { w.WriteAttributeString("fltAggr", XmlConvert.ToString(fltAggr)); }
            
            if (option == WriteXmlOption.AllConfig)
            { w.WriteAttributeString("intId", intId); }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            { w.WriteAttributeString("name", name); }
            
            if (option == WriteXmlOption.AllConfig)
            { w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel)); }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
            { w.WriteAttributeString("policyOwner", policyOwner); }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            { w.WriteAttributeString("rn", rn); }
            
            // Read-only values are written only for AllConfig; Dirty and any other option skip
            // them.
            if (option == WriteXmlOption.AllConfig)
            { w.WriteAttributeString("sacl", sacl); }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            { w.WriteAttributeString("status", status); }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                // Keys were stored with their first letter raised on load, so lowering it restores
                // the wire name, for example "FooBar" back to "fooBar".
                foreach (string k in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(k), xtraProperty[k]);
                }
            }
        
            // Children are written inside this element, after all the attributes.
            childWriteXml(w, option);
            // Closing of Element
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
		
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "descr":
                            this.descr = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "fltAggr":
                            // XmlConvert throws on non-numeric text or on values above
                            // 18446744073709551615; the catch below then keeps the text as an
                            // extra property, and fltAggr keeps its previous value.
                            this.fltAggr = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "intId":
                            this.intId = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "policyLevel":
                            // A value above 4294967295 or a non-integer throws here and goes to
                            // the catch below in the same way.
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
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

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept rather than dropped, so WriteXml can
                            // emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // On a failed conversion the raw text lands in xtraProperty under the raised
                    // name, for example "PolicyLevel", and is written back as "policyLevel" next
                    // to the numeric attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
		    // A self-closing element has no children or end tag, so reading on would consume the
		    // nodes that follow it.
		    if (empty) 
            {
                return;
            }
            // Each child element is built from its name and loads its own subtree, so this loop
            // only stops at this element's own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    child.Add(b);
                    b.LoadFromXml(r, handle);
                }
            }
          }
        
        /// <summary>
        /// For example, MakeRn("web") returns "lan-conn-pol-web", the form given by Meta's
        /// "lan-conn-pol-[Name]" pattern; the name is not checked against NameMeta's pattern.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("lan-conn-pol-{0}", name);
        }
        
        
                #region Constructors
        public VnicLanConnPolicy()
        {
        }
        
        #endregion
        /// <summary>
        /// Runs once before the type is first used and fills the static readonly fields, which
        /// start as null.
        /// </summary>
        static VnicLanConnPolicy()
        {
            // Allows up to 256 characters from letters, digits, space and a fixed set of
            // punctuation.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });
        
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
        
            // A naming property of 1 to 16 letters, digits, hyphens, dots, colons or underscores,
            // and it feeds MakeRn.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" });
        
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        
            // The only property here with an enumerated value list instead of a pattern.
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] { "0-4294967295" });
        
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
        
            // Accepts a comma-separated list of up to five values drawn from none, del, mod,
            // addchild and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        
            // Accepts a comma-separated list of up to four values drawn from removed, created,
            // modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        
            // The class meta is read-write, like the policy's settable properties. The four
            // privileges listed here match AccessPrivilege.
            Meta = new UcsMoMeta("VnicLanConnPolicy", "vnicLanConnPolicy", "lan-conn-pol-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] { "VnicEther", "VnicIScsiLCP", "VnicIScsiNode" }, new string[] { "admin", "ls-config", "ls-network", "ls-server" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta }
        );
            // The same four privileges as in Meta, for callers that read this array directly.
            AccessPrivilege = new string[] { "admin", "ls-config", "ls-network", "ls-server" };
        
        }

    }

}
