namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// A provider which supplies dynamic MAC addresses<br />
    /// Class Id: vnicDynamicProvider <br />
    /// Class definition path: none<br />
    /// Documentation: Management Info Model Reference: Class vnicDynamicProvider<br />
    /// </summary>
    public class VnicDynamicProvider : FenvezoManagedObject
    {
        private string childAction;
        private string name;
        private string sacl;
        /// <summary>
        /// Bits 0 to 3 of dirtyMask0 are used for dn, rn, status and the extra attributes, as the
        /// WriteXml masks show, so this class's fields use bits 4 and 5.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = 1u << 4;
        const uint FLD_MASK0_NAME = 1u << 5;
        /// <summary>
        /// 0x3F sets bits 0 to 5, the four shared bits plus childAction and name; any new tracked
        /// field must widen this mask.
        /// </summary>
        const uint FLD_MASK0 = 0x3Fu;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Must stay the same as the privilege list given to the UcsMoMeta below.
        /// </summary>
        public static string[] AccessPrivilege = 
        {
            "read-only",
        };
        
        /// <summary>
        /// This method will make all the properties in this class dirty. Note this method is &lt;i&gt;only&lt;/i&gt; for internal use. 
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Administrative state of the instance.<br />
        /// The operation that has been requested on this object to be performed on next commit. 
        /// <list type="bullet">
        /// <item><description>created : Created operation on the object is pending for commit operation</description></item>
        /// <item><description>deleted : Deleted operation on the object is pending for commit operation</description></item>
        /// <item><description>modified: Modified operation on the object is pending for commit operation</description></item>
        /// <item><description>removed : Removed operation on the object is pending for commit operation</description></item>
        /// </list>
        /// </summary>
        /// <input>
        /// Input to this property should be a comma-separated string. For example, "removed,deleted" is a valid argument.
        /// </input>
        /// <returns>
        /// String containing comma-separated values
        /// </returns>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set 
            { 
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        
        /// <summary>
        /// Dynamic MAC Address Pool name<br />
        /// Regex: [\-\.:_a-zA-Z0-9]{1,16}
        /// </summary>
        /// <input>
        /// String. Value must confirm to the regular expression [\-\.:_a-zA-Z0-9] between 1-16 characters.
        /// </input>
        /// <returns>
        /// String. Value conforms to the regular expression [\-\.:_a-zA-Z0-9] between 1-16 characters.
        /// </returns>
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
    
        /// <summary>
        /// Property when dumped in WriteXml is an read only property. This attribute does not make a difference in configuring an mo<br />
        /// Possible values are (none|del|mod|addchild|cascade).
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }
    
        /// <summary>
        /// This method will add a child element of type ManagedObject to parentMo<br />
        /// For a list of admissible children for this object, please refer to the 'Children' section
        /// </summary>
        /// <param name="mo">ManagedObject</param>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// writeXml method
        /// </summary>
        /// <param name="w">XmlWriter handle</param>
        /// <param name="option">Write Options </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "vnicDynamicProvider", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // An unchanged object in DirtyOnly mode writes no element and none of its children.
            if ((option == WriteXmlOption.DirtyOnly) && !IsDirty())
            {
                return;
            }
             w.WriteStartElement(localName);

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u))
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x1u) != 0u))
            {
                w.WriteAttributeString("dn", dn);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_NAME) != 0u))
            {
                w.WriteAttributeString("name", name);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x2u) != 0u))
            {
                w.WriteAttributeString("rn", rn);
            }

            // sacl has no setter or dirty bit, so it is written only with the Default option.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", sacl);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x4u) != 0u))
            {
                w.WriteAttributeString("status", status);
            }

            // The extra attributes kept from loading share one dirty bit and are written out as a
            // group.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x8u) != 0u))
            {
                foreach (string xtraAttr in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraAttr), xtraProperty[xtraAttr]);
                }
            }

            base.childWriteXml(w, option);
            
            w.WriteEndElement();
        }
        
        /// <summary>
        /// loadFromXml method
        /// </summary>
        /// <param name="r">XmlReader handle</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before the attribute loop moves the reader off the element node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                 try {
                 // Loading fills the fields without touching dirtyMask0, so freshly loaded objects
                 // are not dirty.
                 switch(r.Name)
                 {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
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
                        // Unknown attribute names go into xtraProperty with the first letter
                        // upper-cased. Adding the same name twice throws, and that exception
                        // escapes.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch {
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element ends here; reading further would run into the parent's nodes.
            if (isEmpty) 
            {
                return;
            }
            while(r.Read()) 
            {
                if(r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
            
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name chooses the class through ClassFactory; the child reads its
                    // own subtree before the loop goes on.
                    UcsBase ucsBaseChild = ClassFactory.CreateObject(r.Name);
                    child.Add(ucsBaseChild);
                    ucsBaseChild.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Example: a name of "mac1" gives "dynamic-provider-mac1", in line with the
        /// "dynamic-provider-[Name]" pattern in Meta.
        /// </summary>
        public static string MakeRn(string name)
        {
            string rn = string.Format("dynamic-provider-{0}", name);
            return rn;
        }
        
        public VnicDynamicProvider()
        {
        }
        static VnicDynamicProvider()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );

            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" } );
            
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
            
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
            
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
            
			// VnicDynamicProviderEp is listed as the only related class, and access requires the
			// read-only privilege.
			Meta = new UcsMoMeta("VnicDynamicProvider", "vnicDynamicProvider", "dynamic-provider-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.NamingAccess, new string[] {"VnicDynamicProviderEp"}, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, NameMeta, RnMeta, SaclMeta, StatusMeta });
        }
    }
}
