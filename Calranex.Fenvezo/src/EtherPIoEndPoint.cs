/*
 * Models one managed-object node that is read from and written to XML, with child objects nested
 * inside it. LoadFromXml fills the fields straight from attributes, keeps unknown attributes in
 * xtraProperty and builds children through ClassFactory. The public setters and MarkDirty set bits
 * in dirtyMask0. WriteXml reads those bits so that the Dirty option writes only changed
 * attributes. Each child element is written recursively through childWriteXml. The static
 * constructor builds the property and class metadata once, and it uses the EP_CLOUD_TYPE constants
 * as the allowed values of epCloudType.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    ///EtherPIoEndPoint is simply a placeholder.
    /// </summary>
    public class EtherPIoEndPoint : FenvezoManagedObject 
    {
        #region Command


        #endregion


        #region Methods

         
        /// <summary>
        /// Sets this instance as dirty
        /// </summary>
        public override void MarkDirty()
        {
            // FLD_MASK0 is 127, so bits 0 through 6 are all set: dn, rn, status, extra properties,
            // childAction, epCloudType and usrLbl. A Dirty write after this call emits every
            // attribute it can.
            dirtyMask0 = FLD_MASK0;
        }




        /// <summary>
        /// this method is used to add child managed object
        /// it should not be called directly by user
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
// The cast throws InvalidCastException when mo is not a UcsBase.
child.Add((UcsBase) mo); 
        }


        /// <summary>
        ///  XML dump for this managed object tree.
        /// </summary>
        ///  <param name="w">
        ///    writer to write to
        ///  </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0) 
        {
            // "etherPIoEndPoint" is the same XML name that Meta registers for this class.
            WriteXml(w, "etherPIoEndPoint", option);
        }

        /// <summary>
        /// Write XML taking root local name in input
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0) 
        {
            // With the Dirty option, an object that is not dirty writes nothing at all, not even
            // an empty element.
            if (option == WriteXmlOption.Dirty && !((ManagedObject) this).IsDirty())
                return;
            
            w.WriteStartElement(localName);

            // EndPointDn has no dirty bit and no setter, so it is written only when the option is
            // All.
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("EndPointDn", _EndPointDn);
            }
                        // Every other option writes each attribute. Dirty writes an attribute only
                        // when its bit is set, for example childAction only when bit 4 (value 16)
                        // is set.
                        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0 ) 
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0 ) 
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_EPCLOUDTYPE) != 0 ) 
            {
                w.WriteAttributeString("epCloudType", epCloudType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0 ) 
            {
                w.WriteAttributeString("rn", rn);
            }

            // Sacl is read-only and has no dirty bit, so, like EndPointDn, it is written only when
            // the option is All.
            if(option == WriteXmlOption.All)
{
                w.WriteAttributeString("sacl", sacl);
}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0 ) 
            {
                w.WriteAttributeString("status", status);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_USRLBL) != 0 ) 
            {
                w.WriteAttributeString("usrLbl", usrLbl);
            }
                        // Bit 3 (value 8) covers all extra properties as one group. No setter in
                        // this class sets it, so only MarkDirty or outside code can make a Dirty
                        // write include them.
                        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) 
            {
                foreach (string prop in xtraProperty.Keys)
                {
                    // The first letter is lowered here to undo the FirstCharUpper applied while
                    // loading. An attribute read as "fooBar" is stored under "FooBar" and written
                    // back as "fooBar".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]);
                }
            }

            // Children are written inside this element before it is closed, so the XML nests in
            // the same way as the object tree.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Internal method to read XML into this object. External object should 
        /// never call this directly, it should be called internally from LoadFromXml
        ///   
        /// <param name="r"> 
        ///  reader to read Xml from
        /// </param>
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)  
        {
            // This must be read before the attribute loop, because once MoveToNextAttribute moves
            // the reader onto an attribute, IsEmptyElement no longer describes the element.
            bool b = r.IsEmptyElement;
            base.SetHandle(handle);

            // Values are assigned to the fields, not through the setters, so loading leaves
            // dirtyMask0 unchanged.
            while (r.MoveToNextAttribute())
            {
                try{
                                 // Known names fill their matching fields. Any other name falls to
                                 // the default case.
                                 switch (r.Name)
                {
					case "EndPointDn":
					_EndPointDn = r.Value;
					break;
					case "childAction":
					childAction = r.Value;
					break;
					case "dn":
					dn = r.Value;
					break;
					case "epCloudType":
					epCloudType = r.Value;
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
					case "usrLbl":
					usrLbl = r.Value;
					break;
					default:
						// Unknown attributes are kept so that WriteXml can send them back out.
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
                }                 }
                catch
                {
                    // An exception while handling an attribute sends that attribute to
                    // xtraProperty instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);

                }
                
            }
                        // An element written as "<x .../>" has no children or end tag, so there is
                        // nothing more to read.
                        if(b) return;

            while(r.Read())
            {
                        // The first end tag seen here is taken as this element's own end tag. That
                        // holds only because each child's LoadFromXml reads through its own
                        // subtree first.
                        if(r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase mo;

                    // The element name picks the class to build. The child is added to the list
                    // before it loads, and it gets the same handle.
                    mo = ClassFactory.CreateObject(r.Name); 
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
            }


         /// <summary>
         /// a static method to make rn 
         /// </summary>
         public static string MakeRn(string epCloudType)
{
             // The result follows the naming pattern registered in Meta. For example, "lan" gives
             // "EndPointDn-cloud-lan".
             return String.Format("EndPointDn-cloud-{0}", epCloudType);
}
        #endregion


        #region Constructors

         public EtherPIoEndPoint()
{
}

        /// <summary>
        /// This runs once, before the class is first used, so every static metadata field is set
        /// before any instance or lookup reads it.
        /// </summary>
        static EtherPIoEndPoint()
        {
            EndPointDnMeta = new UcsPropertyMeta("EndPointDn", "EndPointDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
            // EpCloudType is the naming property, and its allowed values are the three
            // EP_CLOUD_TYPE constants.
            EpCloudTypeMeta = new UcsPropertyMeta("EpCloudType", "epCloudType", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { EP_CLOUD_TYPE_LAN, EP_CLOUD_TYPE_SAN, EP_CLOUD_TYPE_UNCLASSIFIED }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
            UsrLblMeta = new UcsPropertyMeta("UsrLbl", "usrLbl", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,32}", new string[] { }, new string[] { "0-4294967295" });

            // The naming pattern, the output-only access and the "read-only" privilege describe
            // the class as a whole. The array lists the metadata for all seven properties.
            Meta = new UcsMoMeta("EtherPIoEndPoint", "etherPIoEndPoint", "EndPointDn-cloud-[EpCloudType]", _VersionMeta.Version211a, UcsMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "read-only" },
                new UcsPropertyMeta[] { EndPointDnMeta, DnMeta, EpCloudTypeMeta, RnMeta, SaclMeta, StatusMeta, UsrLblMeta });
        }
        #endregion


        #region Properties

        /// <summary>
        /// EndPointDn property.
        /// </summary>
        private string _EndPointDn;
        /// <summary>
        /// No setter exists for this property, so only LoadFromXml assigns it.
        /// </summary>
        public string EndPointDn
        {
            get 
            {
                return _EndPointDn; }

        }

        /// <summary>
        /// ChildAction property.
        /// </summary>         
        private string childAction; 
        protected internal string ChildAction
        {
            get 
            {
                return childAction; }
            // The dirty bit is set before the value is stored. Setting the same value again still
            // marks the property dirty.
            set 
            { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }
        

        /// <summary>
        /// EpCloudType property.
        /// </summary>         
        private string epCloudType; 
        public string EpCloudType
        {
            get 
            {
                return epCloudType; }
            // Changing the naming value does not update rn or dn. MakeRn gives the rn that matches
            // a given value.
            set 
            { dirtyMask0 |= FLD_MASK0_EPCLOUDTYPE; epCloudType = value; }
        }
        


        /// <summary>
        /// Sacl property.
        /// "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}"  
        /// </summary>         
         private string sacl;
        /// <summary>
        /// Sacl is read-only from outside the class and is filled only by LoadFromXml.
        /// </summary>
        public string Sacl
        {
            get 
            {
                return sacl; }

        }


        
        /// <summary>
        /// UsrLbl property.
        /// "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,32}"  
        /// </summary>         
        private string usrLbl; 
        public string UsrLbl
        {
            get 
            {
                return usrLbl; }
            // The setter does not check the value against the pattern in UsrLblMeta.
            set 
            { dirtyMask0 |= FLD_MASK0_USRLBL; usrLbl = value; }
        }
        

        #endregion

        #region Meta

        /// <summary>
        /// These three values are the allowed list passed to EpCloudTypeMeta.
        /// </summary>
        public const string EP_CLOUD_TYPE_LAN = "lan";
        public const string EP_CLOUD_TYPE_SAN = "san";
        public const string EP_CLOUD_TYPE_UNCLASSIFIED = "unclassified";

        /// <summary>
        /// Bits 0 to 3 are written as the literals 1u, 2u, 4u and 8u inside WriteXml. Only bits 4
        /// to 6 have named constants here.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)(1u << 4);
        private const uint FLD_MASK0_EPCLOUDTYPE = (uint)(1u << 5);
        private const uint FLD_MASK0_USRLBL = (uint)(1u << 6);
        /// <summary>
        /// 127 is the OR of bits 0 to 6. A new property with a dirty bit must extend this mask, or
        /// MarkDirty will miss it.
        /// </summary>
        private const uint FLD_MASK0 = (uint)127u;

        public static readonly UcsPropertyMeta EndPointDnMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta EpCloudTypeMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta UsrLblMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// The array is public and can be changed, unlike the readonly metadata fields.
        /// </summary>
        public static string[] AccessPrivilege = { "read-only" };
        #endregion
    }

}
