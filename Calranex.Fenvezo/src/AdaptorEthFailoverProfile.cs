/*
 * Holds one managed object whose XML element is adaptorEthFailoverProfile and whose rn is the
 * fixed value eth-failover, with a 32-bit timeout as its main writable value. The setters mark
 * changes in the inherited dirtyMask0, and WriteXml uses those bits under the Dirty option to
 * limit output to changed attributes. LoadFromXml fills fields straight from attributes and leaves
 * the mask alone. It builds any child elements through ClassFactory, and childWriteXml writes them
 * back. The static constructor creates the property and class metadata once.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Linq;
    using System.Xml;
    
    
    /// <summary>
    /// adaptor Eth Failover Profile
    /// </summary>
    public class AdaptorEthFailoverProfile : FenvezoManagedObject
    {
        /// <summary>
        /// This covers bits 1, 2, 4, 8, 0x10 and 0x20: dn, rn, status, the extra properties,
        /// childAction and timeout.
        /// </summary>
        private const uint FLD_MASK0 = ((uint) 0x3F);
        
        /// <summary>
        /// Gets DnMeta, Meta data of Dn property
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        
        /// <summary>
        /// Gets RnMeta, Meta data of Rn property
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta;
        
        /// <summary>
        /// Gets SaclMeta, Meta data of Sacl property
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta;
        
        /// <summary>
        /// Gets StatusMeta, Meta data of Status property
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta;
        
        /// <summary>
        /// Gets TimeoutMeta, Meta data of Timeout property
        /// </summary>
        public static readonly UcsPropertyMeta TimeoutMeta;
        
        /// <summary>
        /// Gets Meta data for class AdaptorEthFailoverProfile
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        private string childAction;
        
        /// <summary>
        /// sacl has no setter and no dirty bit. It comes only from LoadFromXml and is written only
        /// under WriteXmlOption.All.
        /// </summary>
        private string sacl;
        
        private uint timeout;
        
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// Assigning this marks childAction dirty even when the new value equals the old one.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_CHILDACTION;
            }
        }
        
        /// <summary>
        /// The metadata records a range of 0-600, but the setter stores any uint without checking
        /// it.
        /// </summary>
        public uint Timeout
        {
            get
            {
                return this.timeout;
            }
            set
            {
                this.timeout = value;
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_TIMEOUT;
            }
        }
        
        /// <summary>
        /// Bit 0x20 tracks timeout. In this class it is the same bit that the completion-queue
        /// profile uses for count.
        /// </summary>
        private const uint FLD_MASK0_TIMEOUT = ((uint) 0x20);
        
        private const uint FLD_MASK0_CHILDACTION = ((uint) 0x10);
        
        /// <summary>
        /// This lists the same four privileges that are given to Meta in the static constructor.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin", 
                "ls-config-policy", 
                "ls-network", 
                "ls-server-policy"};
        
        public AdaptorEthFailoverProfile()
        {
        }
        
        /// <summary>
        /// The rn is constant, so a parent can hold only one object of this class.
        /// </summary>
        public static string MakeRn()
        {
            return "eth-failover";
        }
        
        /// <summary>
        /// The argument must derive from UcsBase, or the cast throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Uses the element name recorded in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "adaptorEthFailoverProfile", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes no element, and its children are not visited.
            if ((option == WriteXmlOption.Dirty) && (this.IsDirty() == false))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute after this is written for every option except Dirty. Under Dirty it
            // is written only when its bit is set. For example, after only setting Timeout, just
            // the timeout attribute is written.
            if ((option != WriteXmlOption.Dirty) || (((uint)(this.dirtyMask0 & FLD_MASK0_CHILDACTION)) != ((uint)0)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || (((uint)(this.dirtyMask0 & 1)) != ((uint)0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != WriteXmlOption.Dirty) || (((uint)(this.dirtyMask0 & 2)) != ((uint)0)))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // sacl has no dirty bit and is written only under All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || (((uint)(this.dirtyMask0 & 4)) != ((uint)0)))
            {
                w.WriteAttributeString("status", this.status);
            }
            // XmlConvert writes the uint in invariant form, so a timeout of 30 becomes "30".
            if ((option != WriteXmlOption.Dirty) || (((uint)(this.dirtyMask0 & FLD_MASK0_TIMEOUT)) != ((uint)0)))
            {
                w.WriteAttributeString("timeout", XmlConvert.ToString(this.timeout));
            }
            // The extra properties are written or omitted together under bit 8, with the first
            // letter of each key lowered back.
            if ((option != WriteXmlOption.Dirty) || (((uint)(this.dirtyMask0 & 8)) != ((uint)0)))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // The option is passed on to the children, so they apply the same Dirty or All rule.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the attributes into fields and then loads each child element. It expects the
        /// reader to be on this element's start tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // This must be read before MoveToNextAttribute moves the reader off the element node.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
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
                        case "timeout":
                            // A value outside 0-4294967295, or one that is not a number, throws.
                            // It is then stored as the extra property "Timeout", and the timeout
                            // field is left unchanged.
                            this.timeout = XmlConvert.ToUInt32(r.Value);
                            break;
                        default:
                            // An unknown attribute keeps its value under its name with the first
                            // letter upper-cased, and WriteXml can emit it again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    // This catches the conversion failure raised for timeout and keeps the raw
                    // text.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children to read.
            if (empty) { return; }
            // Each child element reads its own subtree. The loop ends at this element's end tag
            // and passes over non-element nodes.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) { break; }
                else if (r.NodeType != System.Xml.XmlNodeType.Element) { continue; }
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
        
        /// <summary>
        /// Sets all six tracked bits, so a Dirty write then behaves like a full write except for
        /// sacl.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        static AdaptorEthFailoverProfile()
        {
            {
                DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[0], new string[] {
                            "0-4294967295"});
                RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[0], new string[] {
                            "0-4294967295"});
                SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {
                            "0-4294967295"});
                StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {
                            "0-4294967295"});
                // Timeout is read-write and its recorded range is 0-600.
                TimeoutMeta = new UcsPropertyMeta("Timeout", "timeout", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                            "0-600"});
                // The listed properties match the five metadata fields above. The class is
                // recorded as NamedSensitive with the same four privileges as AccessPrivilege.
                Meta = new UcsMoMeta("AdaptorEthFailoverProfile", "adaptorEthFailoverProfile", "eth-failover", _VersionMeta.Version101e, UcsMoMeta.AccessType.NamedSensitive, new string[0], new string[] {
                            "admin", 
                            "ls-config-policy", 
                            "ls-network", 
                            "ls-server-policy"}, new UcsPropertyMeta[] {
                            DnMeta, 
                            RnMeta, 
                            SaclMeta, 
                            StatusMeta, 
                            TimeoutMeta});
            }
        }
    }
}
