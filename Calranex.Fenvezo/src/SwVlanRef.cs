/*
 * Holds one VLAN reference record, keyed by a numeric id, and converts it to and from XML.
 * LoadFromXml copies each attribute into its field, keeps unknown or unparsable attributes in
 * xtraProperty, and builds a child object for each nested element. WriteXml writes the attributes
 * back according to WriteXmlOption: compressionType, configStatus, peerDn and sacl are written
 * only under AllConfig, while the others are written always, or under Dirty only when their bit in
 * dirtyMask0 is set. The ChildAction and Id setters and MarkDirty set those bits, and MakeRn
 * builds the same rn form that Meta declares.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    


    [Serializable]
    public class SwVlanRef : FenvezoManagedObject {
        

        public const string COMPRESSION_TYPE_EXCLUDED = "excluded";
        public const string COMPRESSION_TYPE_INCLUDED = "included";
        public const string CONFIG_STATUS_APPLIED = "applied";
        public const string CONFIG_STATUS_UN_APPLIED = "unApplied";
        [NonSerialized]
        const uint FLD_MASK0_CHILDACTION = 1 << 4;
        [NonSerialized]
        const uint FLD_MASK0_ID = 1 << 5;
        
        /// <summary>
        /// The low four bits (0x0F) are those WriteXml tests for dn (1), rn (2), status (4) and
        /// extra properties (8); with the two named bits the mask is 0x3F, or 63.
        /// </summary>
        [NonSerialized]
        const uint FLD_MASK0 = 0x0F | FLD_MASK0_CHILDACTION | FLD_MASK0_ID;

        
        string childAction;
        string compressionType;
        string configStatus;
        uint id;
        string peerDn;
        string sacl;
        
        public static new string[] AccessPrivilege = {"read-only"};
        
        
        public override void MarkDirty() {
            // Replaces the mask rather than OR-ing into it, so a Dirty write then emits every
            // mask-guarded attribute but still skips the four written only under AllConfig.
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Setting this flags the field so that a Dirty write includes childAction.
        /// </summary>
        protected internal string ChildAction    { get { return childAction; }           set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }  }
        public string CompressionType     { get { return compressionType; }  }
        public string ConfigStatus     { get { return configStatus; }  }
        /// <summary>
        /// The setter does not check the 1-4093 range that IdMeta declares.
        /// </summary>
        public uint Id     { get { return id; }           set { dirtyMask0 |= FLD_MASK0_ID; id = value; }  }
        public string PeerDn     { get { return peerDn; }  }
        public string Sacl     { get { return sacl; }  }
        
        public static readonly UcsPropertyMeta CompressionTypeMeta = new UcsPropertyMeta("CompressionType", "compressionType", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RO, null, null, null, new string[]{COMPRESSION_TYPE_EXCLUDED, COMPRESSION_TYPE_INCLUDED}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta ConfigStatusMeta = new UcsPropertyMeta("ConfigStatus", "configStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RO, null, null, null, new string[]{CONFIG_STATUS_APPLIED, CONFIG_STATUS_UN_APPLIED}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RO, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Id is the only property with Create access, and it fills the [Id] slot in the rn pattern
        /// of Meta.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Create, null, null, null, new string[]{}, new string[]{"1-4093"});
        public static readonly UcsPropertyMeta PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RO, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RO, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RO, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RW, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwVlanRef", "swVlanRef", "vlanref-[Id]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new string[]{}, new string[]{"read-only"}, new UcsPropertyMeta[] { CompressionTypeMeta, ConfigStatusMeta, DnMeta, IdMeta, PeerDnMeta, RnMeta, SaclMeta, StatusMeta });
		

        #region Property readers for MO containment Ex
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException for an object that is not a UcsBase.
            child.Add((UcsBase)mo);
        }
        #endregion // EOP readers for MO containment Ex

        #region Serialization Deserialization


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig) {
            WriteXml(w, "swVlanRef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {

            // Under Dirty, an unchanged object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);

            // For any option other than Dirty this condition is true, so the attribute is always
            // written.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Only AllConfig writes this; other non-Dirty options leave it out.
            if (option == WriteXmlOption.AllConfig)
            {
                
                w.WriteAttributeString("compressionType", compressionType);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                
                w.WriteAttributeString("configStatus", configStatus);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ID) != 0))
            {
                // XmlConvert formats the number independently of culture, matching
                // XmlConvert.ToUInt32 in LoadFromXml.
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }
            if (option == WriteXmlOption.AllConfig)
            {
                
                w.WriteAttributeString("peerDn", peerDn);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8) != 0))
            {
                // LoadFromXml stores these keys through FirstCharUpper, and FirstCharLower is
                // applied here when writing them back out.
                foreach (var key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            
            // Children are written after all attributes and before the end tag, so they nest
            // inside this element.
            base.childWriteXml(w, option);
            
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before moving to the attributes, because once the reader is positioned
            // on an attribute IsEmptyElement no longer describes the element.
            var empty = r.IsEmptyElement;
            
            SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try {
                    switch (r.Name)
                    {
                        
                        case "childAction":childAction = r.Value;
                            break;
                        case "compressionType":compressionType = r.Value;
                            break;
                        case "configStatus":configStatus = r.Value;
                            break;
                        case "dn":dn = r.Value;
                            break;
                        // A value that is not a number, or is out of uint range, makes ToUInt32
                        // throw; the catch below then keeps the raw text in xtraProperty and
                        // leaves id unchanged.
                        case "id":id = XmlConvert.ToUInt32( r.Value );
                            break;
                        case "peerDn":peerDn = r.Value;
                            break;
                        case "rn":rn = r.Value;
                            break;
                        case "sacl":sacl = r.Value;
                            break;
                        case "status":status = r.Value;
                            break;
                        default:
                            // An unknown attribute is kept under its name with the first character
                            // passed through FirstCharUpper, and WriteXml writes it back out.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }   
                }
                catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

    			
            // An empty element has no children and no end tag, so reading further would consume
            // the nodes that follow it.
            if (empty)
            {
                return;
            }

            while (r.Read()) {
                 
                // Each child's LoadFromXml consumes up to its own end tag, so the first EndElement
                // seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                
                // Text, whitespace and comment nodes between the children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory chooses the child type from the element name, and the child then
                // reads its own subtree with the same handle.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }

        #endregion // End of serialization/deserialization 

		/// <summary>
		/// For example, an id of 10 gives "vlanref-10", the form that Meta declares as
		/// "vlanref-[Id]".
		/// </summary>
		public static string MakeRn(uint id ) {
    		return string.Format("vlanref-{0}", id.ToString());
		}
    	
    }
    
}
