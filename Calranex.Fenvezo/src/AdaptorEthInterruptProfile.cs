/*
 * Holds one managed object whose XML element is adaptorEthInterruptProfile and whose rn is the
 * fixed value eth-int. Its writable values are coalescingTime, coalescingType, count and mode,
 * together with the common dn, rn and status. Each setter ORs its own bit into the inherited
 * dirtyMask0. Under the Dirty option, WriteXml writes an attribute only if its bit is set.
 * LoadFromXml fills fields directly from attributes without changing the mask, and it recurses
 * into child elements through ClassFactory. The string constants give the allowed coalescingType
 * and mode values, and the static constructor records them in the metadata.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Linq;
    using System.Xml;
    
    
    /// <summary>
    /// adaptor Eth Interrupt Profile
    /// </summary>
    public class AdaptorEthInterruptProfile : FenvezoManagedObject
    {
        /// <summary>
        /// This is nine bits, 0x1FF. The low four (1 dn, 2 rn, 4 status, 8 extra properties) appear
        /// as literals in WriteXml. The upper five are childAction 0x10, coalescingTime 0x20,
        /// coalescingType 0x40, count 0x80 and mode 0x100.
        /// </summary>
        private const uint FLD_MASK0 = ((uint) 0x1FF);
        
        /// <summary>
        /// Gets CoalescingTimeMeta, Meta data of CoalescingTime property
        /// </summary>
        public static readonly UcsPropertyMeta CoalescingTimeMeta;
        
        /// <summary>
        /// Gets CoalescingTypeMeta, Meta data of CoalescingType property
        /// </summary>
        public static readonly UcsPropertyMeta CoalescingTypeMeta;
        
        /// <summary>
        /// Gets CountMeta, Meta data of Count property
        /// </summary>
        public static readonly UcsPropertyMeta CountMeta;
        
        /// <summary>
        /// Gets DnMeta, Meta data of Dn property
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        
        /// <summary>
        /// Gets ModeMeta, Meta data of Mode property
        /// </summary>
        public static readonly UcsPropertyMeta ModeMeta;
        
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
        /// These two strings are the only values that CoalescingTypeMeta lists for coalescingType.
        /// </summary>
        public const string COALESCING_TYPE_IDLE = "idle";
        
        public const string COALESCING_TYPE_MIN = "min";
        
        /// <summary>
        /// These three strings are the only values that ModeMeta lists for mode.
        /// </summary>
        public const string MODE_INTX = "intx";
        
        public const string MODE_MSI = "msi";
        
        public const string MODE_MSI_X = "msi-x";
        
        /// <summary>
        /// Gets Meta data for class AdaptorEthInterruptProfile
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        private string childAction;
        
        private uint coalescingTime;
        
        private string coalescingType;
        
        private ushort count;
        
        private string mode;
        
        /// <summary>
        /// sacl has no setter and no dirty bit. It is set only by LoadFromXml and is written only
        /// under WriteXmlOption.All.
        /// </summary>
        private string sacl;
        
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// The setter marks childAction dirty on every assignment, whatever the value.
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
        /// The metadata records 0-65535, but the setter accepts any uint without checking it.
        /// </summary>
        public uint CoalescingTime
        {
            get
            {
                return this.coalescingTime;
            }
            set
            {
                this.coalescingTime = value;
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_COALESCINGTIME;
            }
        }
        
        /// <summary>
        /// The setter stores any string and does not check it against COALESCING_TYPE_IDLE or
        /// COALESCING_TYPE_MIN.
        /// </summary>
        public string CoalescingType
        {
            get
            {
                return this.coalescingType;
            }
            set
            {
                this.coalescingType = value;
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_COALESCINGTYPE;
            }
        }
        
        /// <summary>
        /// The metadata records 1-1024, but the setter stores any ushort, including 0.
        /// </summary>
        public ushort Count
        {
            get
            {
                return this.count;
            }
            set
            {
                this.count = value;
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_COUNT;
            }
        }
        
        /// <summary>
        /// The setter accepts any string. The values recorded in the metadata are MODE_INTX,
        /// MODE_MSI and MODE_MSI_X.
        /// </summary>
        public string Mode
        {
            get
            {
                return this.mode;
            }
            set
            {
                this.mode = value;
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_MODE;
            }
        }
        
        /// <summary>
        /// The four setter bits continue upward from childAction's 0x10 and do not overlap the
        /// shared low bits.
        /// </summary>
        private const uint FLD_MASK0_COALESCINGTIME = ((uint) 0x20);
        
        private const uint FLD_MASK0_COALESCINGTYPE = ((uint) 0x40);
        
        private const uint FLD_MASK0_COUNT = ((uint) 0x80);
        
        private const uint FLD_MASK0_MODE = ((uint) 0x100);
        
        private const uint FLD_MASK0_CHILDACTION = ((uint) 0x10);
        
        public static string[] AccessPrivilege = new string[] {
                "admin", 
                "ls-config-policy", 
                "ls-network", 
                "ls-server-policy"};
        
        public AdaptorEthInterruptProfile()
        {
        }
        
        /// <summary>
        /// The rn is fixed, so there is at most one such object per parent.
        /// </summary>
        public static string MakeRn()
        {
            return "eth-int";
        }
        
        /// <summary>
        /// mo must derive from UcsBase, or the cast throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Supplies the element name that Meta records for this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "adaptorEthInterruptProfile", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // If IsDirty returns false under Dirty, nothing is written for this object or its
            // children.
            if ((option == WriteXmlOption.Dirty) && (this.IsDirty() == false))
            {
                return;
            }
            w.WriteStartElement(localName);
            // This test is repeated for each tracked attribute: always write it unless the option
            // is Dirty, and then write it only if its bit is set. For example, setting Mode to
            // MODE_MSI_X and then Count to 64 gives a mask of 0x180, and a Dirty write emits only
            // count="64" and mode="msi-x".
            if ((option != WriteXmlOption.Dirty) || (((uint)(this.dirtyMask0 & FLD_MASK0_CHILDACTION)) != ((uint)0)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || (((uint)(this.dirtyMask0 & FLD_MASK0_COALESCINGTIME)) != ((uint)0)))
            {
                // The uint is converted with XmlConvert, so 125 becomes "125" whatever the current
                // culture.
                w.WriteAttributeString("coalescingTime", XmlConvert.ToString(this.coalescingTime));
            }
            if ((option != WriteXmlOption.Dirty) || (((uint)(this.dirtyMask0 & FLD_MASK0_COALESCINGTYPE)) != ((uint)0)))
            {
                w.WriteAttributeString("coalescingType", this.coalescingType);
            }
            if ((option != WriteXmlOption.Dirty) || (((uint)(this.dirtyMask0 & FLD_MASK0_COUNT)) != ((uint)0)))
            {
                w.WriteAttributeString("count", XmlConvert.ToString(this.count));
            }
            if ((option != WriteXmlOption.Dirty) || (((uint)(this.dirtyMask0 & 1)) != ((uint)0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != WriteXmlOption.Dirty) || (((uint)(this.dirtyMask0 & FLD_MASK0_MODE)) != ((uint)0)))
            {
                w.WriteAttributeString("mode", this.mode);
            }
            if ((option != WriteXmlOption.Dirty) || (((uint)(this.dirtyMask0 & 2)) != ((uint)0)))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // sacl is tied only to the All option, so a Dirty write never includes it, even after
            // MarkDirty.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || (((uint)(this.dirtyMask0 & 4)) != ((uint)0)))
            {
                w.WriteAttributeString("status", this.status);
            }
            // All extra properties are written together under bit 8, each with the first letter of
            // its key lowered.
            if ((option != WriteXmlOption.Dirty) || (((uint)(this.dirtyMask0 & 8)) != ((uint)0)))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // The option is handed on to the children before this element is closed.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads this element's attributes into fields and then its child elements. It must start
        /// on the element's start tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // This is captured before moving onto the attributes, where IsEmptyElement would no
            // longer describe the element.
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
                        case "coalescingTime":
                            // Text that does not convert to a uint, such as "-1", throws. The
                            // value then ends up as the extra property "CoalescingTime", and the
                            // field keeps its old value.
                            this.coalescingTime = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "coalescingType":
                            this.coalescingType = r.Value;
                            break;
                        case "count":
                            // The same fallback applies here. Because the type is ushort, "70000"
                            // overflows and is kept as the extra property "Count".
                            this.count = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "mode":
                            this.mode = r.Value;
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
                            // An attribute with no case here is kept under its name with the first
                            // letter upper-cased, which lets WriteXml write it back unchanged.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    // The caught conversion failure keeps the original text rather than dropping
                    // it.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content, so the method stops after the attributes.
            if (empty) { return; }
            // Each nested element is built by ClassFactory from its tag name, added to the child
            // list and left to read its own subtree. The loop stops at this element's end tag.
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
        /// Sets all nine tracked bits, so the next Dirty write emits every tracked attribute. sacl
        /// is still left out.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        static AdaptorEthInterruptProfile()
        {
            {
                // Recorded range: 0-65535.
                CoalescingTimeMeta = new UcsPropertyMeta("CoalescingTime", "coalescingTime", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                            "0-65535"});
                // This lists idle and min as the allowed values, matching the COALESCING_TYPE
                // constants.
                CoalescingTypeMeta = new UcsPropertyMeta("CoalescingType", "coalescingType", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                            "idle", 
                            "min"}, new string[] {
                            "0-4294967295"});
                // Recorded range: 1-1024. In the completion-queue profile, count allows 1-2000.
                CountMeta = new UcsPropertyMeta("Count", "count", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                            "1-1024"});
                DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[0], new string[] {
                            "0-4294967295"});
                // Mode uses a different version constant from the other properties of this class.
                // Its allowed values match the MODE constants.
                ModeMeta = new UcsPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                            "intx", 
                            "msi", 
                            "msi-x"}, new string[] {
                            "0-4294967295"});
                RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[0], new string[] {
                            "0-4294967295"});
                SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {
                            "0-4294967295"});
                StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {
                            "0-4294967295"});
                // The properties are listed in alphabetical order. The fixed rn eth-int here
                // matches MakeRn.
                Meta = new UcsMoMeta("AdaptorEthInterruptProfile", "adaptorEthInterruptProfile", "eth-int", _VersionMeta.Version101e, UcsMoMeta.AccessType.NamedSensitive, new string[0], new string[] {
                            "admin", 
                            "ls-config-policy", 
                            "ls-network", 
                            "ls-server-policy"}, new UcsPropertyMeta[] {
                            CoalescingTimeMeta, 
                            CoalescingTypeMeta, 
                            CountMeta, 
                            DnMeta, 
                            ModeMeta, 
                            RnMeta, 
                            SaclMeta, 
                            StatusMeta});
            }
        }
    }
}
