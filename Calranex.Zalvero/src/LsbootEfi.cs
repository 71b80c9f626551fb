/*
 * Models a single boot entry as an object that round-trips through XML, with every attribute held
 * as a string. The setters and MarkDirty record changes as bits in the inherited dirtyMask0, and
 * WriteXml reads those bits to pick which attributes to emit when asked for dirty output only.
 * LoadFromXml fills the fields straight from reader attributes and parks unrecognised ones in
 * xtraProperty. It then builds each child element through ClassFactory and recurses into it. Meta
 * and MakeRn both give the fixed relative name "efi-read-only".
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Zalvero
{
    #region ClassLsbootEfi

    /// <summary>
    ///  This class contains information about managed object LsbootEfi.
    /// </summary>
    public class LsbootEfi : ZalveroManagedObject
    {
        public const string ACCESS_READ_ONLY = "read-only";
            
        public const string TYPE_EFI = "efi";
            

        #region PropertyConstants

        /// <summary>
        /// Bits 4 to 6 belong to this class's own attributes. WriteXml tests bits 0 to 3 for dn,
        /// rn, status and the extra attributes, in that order.
        /// </summary>
        private const uint FLD_MASK0_ACCESS = (1 << 4);

        private const uint FLD_MASK0_ORDER = (1 << 5);

        private const uint FLD_MASK0_TYPE = (1 << 6);

        /// <summary>
        /// 127 is binary 1111111, bits 0 through 6, so it covers every bit that WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0 = 127;
        #endregion PropertyConstants

        #region PropertyMeta

        /// <summary>
        /// Each meta pairs the property name with its XML attribute name and lists the accepted
        /// values. Access admits only "read-only", and Order admits only "1" to "5".
        /// </summary>
        public static readonly UcsPropertyMeta AccessMeta = new UcsPropertyMeta("Access", "access", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { ACCESS_READ_ONLY }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "1", "2", "3", "4", "5" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "efi" }, new string[] { "0-4294967295" });

        #endregion PropertyMeta

        #region MoMeta
        /// <summary>
        /// The third argument is the rn pattern. It has no placeholder here, which matches the
        /// argument-free MakeRn.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootEfi", "lsbootEfi", "efi-read-only", _VersionMeta.Version151f,
         UcsMoMeta.AccessType.ReadWrite, new string[0],
                    new [] { "admin", "read-only", "user"
        }, new UcsPropertyMeta[] { AccessMeta, DnMeta, OrderMeta, RnMeta, StatusMeta, TypeMeta } );

        public static readonly UcsMoMeta ModularMeta = LsbootEfiModular.Meta;





        #endregion MoMeta

        #region Constructor

        public LsbootEfi()
        {

        }

        #endregion Constructor

        #region Property

        /// <summary>
        /// Assigning the whole mask, rather than OR-ing one bit, makes a later dirty write emit
        /// every attribute and all extra attributes.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// LoadFromXml assigns these fields directly rather than through the setters, so loading
        /// leaves dirtyMask0 as it was.
        /// </summary>
        private string access;
        private string childAction;
        private string order;
        private string type;

        /// <summary>
        /// Property Access.
        /// </summary>
        public string Access
        {
          get
          {
             return access;
          }
          set
          {
              // Each setter marks its bit even when the new value equals the old one.
              dirtyMask0 |= FLD_MASK0_ACCESS;
              access = value;
          }
        }

        /// <summary>
        /// Property ChildAction.
        /// </summary>
        protected internal string ChildAction
        {
          get
          {
             return childAction;
          }
        }

        /// <summary>
        /// Property Order.
        /// </summary>
        public string Order
        {
          get
          {
             return order;
          }
          set
          {
              dirtyMask0 |= FLD_MASK0_ORDER;
              order = value;
          }
        }

        /// <summary>
        /// Property Type.
        /// </summary>
        public string Type
        {
          get
          {
             return type;
          }
          set
          {
              dirtyMask0 |= FLD_MASK0_TYPE;
              type = value;
          }
        }
        /// Add the child.
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        #endregion Property
    #region Methods

    /// <summary>
    /// Writes Xml. 
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
    {
        WriteXml(w, "lsbootEfi", option);
    }

    /// <summary>
    /// writes object in XML format
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
    {
        // With Dirty output and nothing reported dirty, nothing is written: not the element and
        // not its children.
        if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ACCESS) != 0)
        {
            w.WriteAttributeString("access", access);
        }
        // childAction is emitted only for Default output. Dirty and any other option leave it out.
        if(option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("childAction", childAction);
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 0)) != 0)
        {
            w.WriteAttributeString("dn", dn);
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ORDER) != 0)
        {
            w.WriteAttributeString("order", order);
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 1)) != 0)
        {
            w.WriteAttributeString("rn", rn);
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 2)) != 0)
        {
            w.WriteAttributeString("status", status);
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) != 0)
        {
            w.WriteAttributeString("type", type);
        }
        // Bit 3 gates all extra attributes together. Their names get a lower-case first letter
        // again, undoing the upper-casing done on load, so "fooBar" read in is written back as
        // "fooBar".
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 3)) != 0)
        {
            foreach (string xa in xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(xa), xtraProperty[xa]);
            }
        }
        // Children receive the same option, so a dirty write applies the same filtering all the
        // way down.
        childWriteXml(w, option); 
        w.WriteEndElement();
        
    }

    /// <summary>
    /// Updates the current <c>LsbootEfi</c> object using the specified XmlReader.
    /// </summary> 
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // This is read before moving onto the attributes because, once the reader sits on an
        // attribute node, IsEmptyElement no longer describes the element.
        bool empty = r.IsEmptyElement;
        SetHandle(handle);

		while (r.MoveToNextAttribute())
		{
		   try {
		   
			switch (r.Name)
			{
			    
				case "access": 
				    
				    access = r.Value;
				    break;

				    
				case "childAction": 
				    
				    childAction = r.Value;
				    break;

				    
				case "dn": 
				    
				    dn = r.Value;
				    break;

				    
				case "order": 
				    
				    order = r.Value;
				    break;

				    
				case "rn": 
				    
				    rn = r.Value;
				    break;

				    
				case "status": 
				    
				    status = r.Value;
				    break;

				    
				case "type": 
				    
				    type = r.Value;
				    break;
				default:
				    // Unknown attributes are kept under a name with an upper-case first letter,
				    // e.g. "fooBar" becomes "FooBar", so WriteXml can echo them back.
				    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				break;
			}
		   } catch {
		      // Any exception raised inside the switch falls back to keeping the raw value as an
		      // extra attribute.
		      xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
		   }		
		}
		
		// A self-closing element has no children and no end tag. Reading on would consume the
		// nodes that follow it in the parent.
		if (empty) {
            return;
        }

        // Each child's LoadFromXml reads through its own end tag. The next Read here therefore
        // lands on a sibling or on this element's end tag.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                break;
            }
            
            if (r.NodeType == XmlNodeType.Element) {
                // With no handle the plain managed-object model is used. Otherwise the handle must
                // be an ZalveroHandle, or the cast throws.
                UcsBase moChild = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.ManagedObject : ((ZalveroHandle)handle).ModelType);
                child.Add(moChild);
                moChild.LoadFromXml(r, handle);
            }
        }
    }

    #endregion Methods
        #region Static Methods
        /// <summary>
        /// This method takes no argument because the rn contains no naming property.
        /// </summary>
        public static string MakeRn()
        {
          return "efi-read-only";
        }
        #endregion Static Methods


    #region Utility
        /// <summary>
        /// The same three roles as in Meta, listed in a different order.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };
    #endregion Utility
    }

    #endregion ClassLsbootEfi
}
