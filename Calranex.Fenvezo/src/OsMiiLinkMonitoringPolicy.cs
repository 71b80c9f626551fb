/*
 * Models a read-only object whose values come only from XML. LoadFromXml copies the attributes it
 * recognises into fields, parses the three numeric ones, and builds child objects from nested
 * elements. WriteXml sends the same data back out, and its option decides how much. In Dirty mode
 * only attributes whose bit is set in dirtyMask0 are written, and MarkDirty or the ChildAction and
 * Name setters set those bits. The frequency, delay, query-type and sacl attributes are written
 * only with WriteXmlOption.All. Attributes that are not recognised or cannot be parsed are kept in
 * xtraProperty and written back, so they survive a load-and-write round trip unless a Dirty write
 * lacks bit 0x08.
 */
namespace Calranex.Fenvezo
{
    using System.Linq;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// Meta and AccessPrivilege both declare only the "read-only" privilege, and each value
    /// property except ChildAction and Name has only a getter, so LoadFromXml is the one place in
    /// this class that fills those fields.
    /// </summary>
    public class OsMiiLinkMonitoringPolicy : FenvezoManagedObject
    {
        /// <summary>
        /// These two strings are the values listed as allowed in LinkStatusQueryTypeMeta.
        /// LoadFromXml copies the attribute text as it stands and does not compare it with them.
        /// </summary>
        public const string LINK_STATUS_QUERY_TYPE_ETHTOOL = "ethtool";
        public const string LINK_STATUS_QUERY_TYPE_NETIF = "netif";
        
        #region Property Meta
        
        // Definition of UcsMetaProperty Dn
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"} );
        
        // Definition of UcsMetaProperty Frequency
        public static readonly UcsPropertyMeta FrequencyMeta = new UcsPropertyMeta("Frequency", "frequency", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"} );
        
        // Definition of UcsMetaProperty LinkDownDelay
        public static readonly UcsPropertyMeta LinkDownDelayMeta = new UcsPropertyMeta("LinkDownDelay", "linkDownDelay", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"} );
        
        // Definition of UcsMetaProperty LinkStatusQueryType
        public static readonly UcsPropertyMeta LinkStatusQueryTypeMeta = new UcsPropertyMeta("LinkStatusQueryType", "linkStatusQueryType", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {LINK_STATUS_QUERY_TYPE_ETHTOOL, LINK_STATUS_QUERY_TYPE_NETIF}, new string[] { "0-4294967295"} );
        
        // Definition of UcsMetaProperty LinkUpDelay
        public static readonly UcsPropertyMeta LinkUpDelayMeta = new UcsPropertyMeta("LinkUpDelay", "linkUpDelay", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"} );
        
        // Definition of UcsMetaProperty Name
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295"} );
        
        // Definition of UcsMetaProperty Rn
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"} );
        
        // Definition of UcsMetaProperty Sacl
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295"} );
        
        // Definition of UcsMetaProperty Status
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"} );
        #endregion
        
        #region Meta
        
        /// <summary>
        /// The relative-name argument "link-mon-pol" is the same fixed string MakeRn returns. It
        /// has no [Name] placeholder, so the relative name carries no per-instance part.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("OsMiiLinkMonitoringPolicy", "osMiiLinkMonitoringPolicy", "link-mon-pol", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" } , new UcsPropertyMeta[] {DnMeta, FrequencyMeta, LinkDownDelayMeta, LinkStatusQueryTypeMeta, LinkUpDelayMeta, NameMeta, RnMeta, SaclMeta, StatusMeta}
		);
        #endregion
        
        #region Validation
        #endregion
        
        #region Field Mask
        /// <summary>
        /// Bit 0x10 stands for childAction and 0x20 for name. WriteXml also tests 0x01, 0x02, 0x04
        /// and 0x08 for dn, rn, status and the extra attributes, and no setter in this class sets
        /// those four.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)16u;
        private const uint FLD_MASK0_NAME = (uint)32u;
        
        /// <summary>
        /// 63 is 0x3F, the union of all six bits WriteXml tests, from 0x01 through 0x20.
        /// </summary>
        private const uint FLD_MASK0 = (uint)63u;
        #endregion
        
        #region Xml Doc Strings
        #endregion
        
        // Access privileges (for class, and all properties)
        public static string[] AccessPrivilege = { "read-only" };
        
        #region Property Fields
        /// <summary>
        /// Each field is filled from the attribute of the same camel-case name. frequency,
        /// linkDownDelay and linkUpDelay stay 0 when their attribute is missing or fails to parse.
        /// </summary>
        private string childAction;
        private uint frequency;
        private uint linkDownDelay;
        private string linkStatusQueryType;
        private uint linkUpDelay;
        private string name;
        private string sacl;
        #endregion
        
#region Dirty API
        /// <summary>
        /// The mask is assigned rather than ORed, so any earlier bits are replaced by all six. A
        /// later Dirty write then emits childAction, dn, name, rn, status and the extra attributes,
        /// but still not the All-only ones.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
#endregion
        
#region Property API
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                // The bit stays set even when the same value is assigned again, because the old
                // and new values are never compared.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        
        /// <summary>
        /// This has no setter. The value comes only from LoadFromXml's XmlConvert.ToUInt32 parse of
        /// the frequency attribute.
        /// </summary>
        public uint Frequency
        {
            get
            {
                return frequency;
            }
        }
        
        public uint LinkDownDelay
        {
            get
            {
                return linkDownDelay;
            }
        }
        
        public string LinkStatusQueryType
        {
            get
            {
                return linkStatusQueryType;
            }
        }
        
        public uint LinkUpDelay
        {
            get
            {
                return linkUpDelay;
            }
        }
        
        /// <summary>
        /// Setting Name sets bit 0x20 so that a Dirty write includes the name attribute. NameMeta
        /// describes the value as at most 16 characters drawn from letters, digits, '-', '.', ':'
        /// and '_'.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }
        #endregion
        
#region Child API
        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase, and in
        /// that case nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
			child.Add((UcsBase)mo);
        }
#endregion
        
#region WriteXml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "osMiiLinkMonitoringPolicy", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // In Dirty mode an object that is not dirty writes nothing at all: no element, no
            // attributes and no children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            
            // In any mode other than Dirty, each mask-guarded attribute is always written. In
            // Dirty mode only those whose bit is set are written.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x10u) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x01u) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            
            // These five attributes have no mask bit, so they are written only for
            // WriteXmlOption.All and never in Dirty or any other mode.
            if (option == WriteXmlOption.All)
            {
                // XmlConvert produces a culture-independent decimal string, so 1000 becomes
                // "1000", which is the form ToUInt32 reads back.
                w.WriteAttributeString("frequency", XmlConvert.ToString(frequency));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("linkDownDelay", XmlConvert.ToString(linkDownDelay));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("linkStatusQueryType", linkStatusQueryType);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("linkUpDelay", XmlConvert.ToString(linkUpDelay));
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x20u) != 0))
            {
                w.WriteAttributeString("name", name);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x02u) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x04u) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            
            // Keys are passed through CoreUtils.FirstCharLower, the counterpart of the
            // FirstCharUpper that LoadFromXml applied when it stored them.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x08u) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after every attribute because XmlWriter accepts attributes only
            // before an element's content. The same option is passed down to them.
            childWriteXml(w, option);
            
            w.WriteEndElement();
        }
#endregion
        
#region LoadFromXml
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read now, while the reader is still on the element. Once
            // MoveToNextAttribute moves it onto an attribute, IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            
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
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "frequency":
                        this.frequency = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "linkDownDelay":
                        this.linkDownDelay = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "linkStatusQueryType":
                        this.linkStatusQueryType = r.Value;
                        break;
                    case "linkUpDelay":
                        this.linkUpDelay = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "name":
                        this.name = r.Value;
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
                        // An attribute this class does not model is kept under a key with its
                        // first character upper-cased, so WriteXml can emit it again.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;

                }
                }
                catch
                {
                    // A malformed or out-of-range number such as "abc" or "4294967296" makes
                    // XmlConvert.ToUInt32 throw. The raw text then goes into xtraProperty, and the
                    // field keeps its previous value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // If the element doesn't have any child, return
            if (isEmpty)
            {
                return;
            }     

            // Process child elements    
            while (r.Read())
            {
                // Each LoadFromXml shown here returns at its own element's end tag, so the first
                // EndElement met at this level closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }    
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory maps the element name to an object. The child is added to the
                    // list before it loads, so it stays attached even if its own load throws
                    // partway.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);    
                    child.LoadFromXml(r, handle);
                }
            }
        }
#endregion

        
        /// <summary>
        /// This takes no argument because the relative name is always the fixed "link-mon-pol".
        /// </summary>
        public static string MakeRn()
        {
            return "link-mon-pol";
        }
        
    }
}
