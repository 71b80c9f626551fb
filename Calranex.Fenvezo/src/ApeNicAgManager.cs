/*
 * Models a read-only object that holds child objects and carries only childAction and the common
 * dn, rn, status and sacl attributes, exchanged as an apeNicAgManager element. It uses a dirty-bit
 * scheme: the ChildAction setter marks bit 0x10, and WriteXml in Dirty mode emits only marked
 * attributes. LoadFromXml assigns fields directly without touching the mask, keeps unknown
 * attributes in xtraProperty, and then creates each child element through ClassFactory and loads
 * it with the same handle.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;


    [Serializable]
    public class ApeNicAgManager : FenvezoManagedObject
    {
		#region Constructors / Destructor
		
        public ApeNicAgManager()
        {
             
        }

		#endregion

		/// <summary>
		/// Throws InvalidCastException for any ManagedObject that is not also a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }//end of AddChild


        #region MarkDirty
        /// <summary>
        /// Bits are 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties and 0x10 childAction, five in
        /// all, hence 0x1f.
        /// </summary>
        const uint FLD_MASK0 = 0x1fu;

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion // MarkDirty

		#region String Properties
		const uint FLD_MASK0_CHILDACTION = 0x10u;
		string childAction;
	    
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
               this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
               this.childAction = value;
           }
        }
		/// <summary>
		/// Has no setter and no dirty bit, so it comes only from LoadFromXml and goes out only with
		/// the All option.
		/// </summary>
		string sacl;
	    
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
		#endregion // String Properties

        #region Write XML

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
             WriteXml(w, "apeNicAgManager", option);
        }

        /// <summary>
        /// In Dirty mode, starting from a clear mask and setting only ChildAction, dirtyMask0 is
        /// 0x10. The element then carries only childAction ahead of the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption  option = WriteXmlOption.All)
        {
            // Returns before opening the element, so an unchanged object adds nothing to Dirty
            // output.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);


            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_CHILDACTION)))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 1u)))
            {
                w.WriteAttributeString("dn", dn);
            }
            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 2u)))
            {
                w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("sacl", sacl);
            }
            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 4u)))
            {
                w.WriteAttributeString("status", status);
            }
            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 8u)))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Load from XML

        #region LoadFromXML APIs
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, where IsEmptyElement no longer describes the
            // element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Every known attribute is a plain string, so nothing is parsed. Names not
                    // listed go to xtraProperty with the first character raised.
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
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children or end tag to consume.
            if (isEmpty) return;

            //HandleChildren
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child type comes from the element name. The child joins the list before
                    // loading and shares this object's handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        #endregion // LoadFromXML APIs
        #endregion

	    #region Naming

        #region RN Generator
	    static public string MakeRn()
        {
			// Fixed relative name, the same rn the class meta lists.
			return "NicAgManager";
        }//end of MakeRn()

        #endregion // RN Generator

        #endregion // Naming

	    /// <summary>
	    /// Dn and Rn are ReadOnly strings, given the same 0u and 256u arguments that
	    /// ApeMenloVnicStats passes.
	    /// </summary>
	    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295"  });
	    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });

        /// <summary>
        /// Class meta for element apeNicAgManager with rn NicAgManager, marked ReadOnly. It carries
        /// a list naming ApeMenlo and ApePalo, where ApeMenloVnicStats has an empty one. It lists
        /// four property metas, none of them for ChildAction.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ApeNicAgManager", "apeNicAgManager", "NicAgManager", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new[] { "ApeMenlo", "ApePalo" }, new[] { @"read-only" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta });
        #region Privileges
        /// <summary>
        /// Same single privilege that Meta carries.
        /// </summary>
        public static string[] AccessPrivilege = {@"read-only"};
        #endregion //Privileges

    }//End of class ApeNicAgManager

}
