/*
 * Models a local-disk boot entry as an object that round-trips through XML. Order is held as an
 * unsigned integer and the other attributes as strings. The setters and MarkDirty set bits in the
 * inherited dirtyMask0, which WriteXml consults to limit dirty output to changed attributes.
 * LoadFromXml assigns fields directly from the attributes, converting order with XmlConvert, and
 * keeps unknown or unparsable attributes in xtraProperty. It then builds and loads each child
 * element through ClassFactory. Both Meta and MakeRn form the relative name as "hdd-" followed by
 * Name.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Zalvero
{
    #region ClassLsbootHdd

    /// <summary>
    ///  This class contains information about managed object LsbootHdd.
    /// </summary>
    public class LsbootHdd : ZalveroManagedObject
    {
        /// <summary>
        /// These constants use a capital first letter. StateMeta also accepts the lower-case
        /// spellings "disabled" and "enabled".
        /// </summary>
        public const string STATE_DISABLED = "Disabled";
            
        public const string STATE_ENABLED = "Enabled";
            
        public const string SUBTYPE_LOCALHDD = "LOCALHDD";
            
        public const string TYPE_LOCALHDD = "LOCALHDD";
            

        #region PropertyConstants

        /// <summary>
        /// Bits 4 to 9 belong to this class's own attributes. WriteXml tests bits 0 to 3 for dn,
        /// rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_NAME = (1 << 4);

        private const uint FLD_MASK0_ORDER = (1 << 5);

        private const uint FLD_MASK0_SLOT = (1 << 6);

        private const uint FLD_MASK0_STATE = (1 << 7);

        private const uint FLD_MASK0_SUBTYPE = (1 << 8);

        private const uint FLD_MASK0_TYPE = (1 << 9);

        /// <summary>
        /// 1023 is 2^10 - 1, bits 0 through 9, so MarkDirty sets every bit that WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0 = 1023;
        #endregion PropertyConstants

        #region PropertyMeta

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern describes 1 to 30 letters, digits, underscores and hyphens that start and
        /// end with a letter or digit. "boot_1" and "a" fit, while "-boot" and "boot-" do not.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(([a-zA-Z0-9]{1})|([a-zA-Z0-9]{1}[a-zA-Z0-9_\-]{0,28}[a-zA-Z0-9]{1})|([a-zA-Z0-9]{2}))", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Order is typed uint and constrained by the range 1-255 rather than by a list of values.
        /// </summary>
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(uint), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "1-255" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Slot is described as a number from 1 to 255 without a leading zero, or M, HBA or SAS.
        /// The trailing {0,1} also allows an empty value.
        /// </summary>
        public static readonly UcsPropertyMeta SlotMeta = new UcsPropertyMeta("Slot", "slot", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]|M|HBA|SAS){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StateMeta = new UcsPropertyMeta("State", "state", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SubtypeMeta = new UcsPropertyMeta("Subtype", "subtype", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "LOCALHDD" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "LOCALHDD" }, new string[] { "0-4294967295" });

        #endregion PropertyMeta

        #region MoMeta
        /// <summary>
        /// "[Name]" in the rn pattern stands for the Name property, which is the same form MakeRn
        /// builds.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootHdd", "lsbootHdd", "hdd-[Name]", _VersionMeta.Version201a,
         UcsMoMeta.AccessType.ReadWrite, new string[0],
                    new [] { "admin", "read-only", "user"
        }, new UcsPropertyMeta[] { DnMeta, NameMeta, OrderMeta, RnMeta, SlotMeta, StateMeta, StatusMeta, SubtypeMeta, TypeMeta } );

        public static readonly UcsMoMeta ModularMeta = LsbootHddModular.Meta;





        #endregion MoMeta

        #region Constructor

        public LsbootHdd()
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
        /// LoadFromXml assigns these fields directly, bypassing the setters, so loading leaves
        /// dirtyMask0 as it was.
        /// </summary>
        private string childAction;
        private string name;
        private uint order;
        private string slot;
        private string state;
        private string subtype;
        private string type;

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
        /// Property Name.
        /// </summary>
        public string Name
        {
          get
          {
             return name;
          }
          set
          {
              // Each setter marks its bit even when the value does not change.
              dirtyMask0 |= FLD_MASK0_NAME;
              name = value;
          }
        }

        /// <summary>
        /// Property Order.
        /// </summary>
        public uint Order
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
        /// Property Slot.
        /// </summary>
        public string Slot
        {
          get
          {
             return slot;
          }
          set
          {
              dirtyMask0 |= FLD_MASK0_SLOT;
              slot = value;
          }
        }

        /// <summary>
        /// Property State.
        /// </summary>
        public string State
        {
          get
          {
             return state;
          }
          set
          {
              dirtyMask0 |= FLD_MASK0_STATE;
              state = value;
          }
        }

        /// <summary>
        /// Property Subtype.
        /// </summary>
        public string Subtype
        {
          get
          {
             return subtype;
          }
          set
          {
              dirtyMask0 |= FLD_MASK0_SUBTYPE;
              subtype = value;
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
        WriteXml(w, "lsbootHdd", option);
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
        // childAction is written only for Default output. Dirty and any other option omit it.
        if(option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("childAction", childAction);
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 0)) != 0)
        {
            w.WriteAttributeString("dn", dn);
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
        {
            w.WriteAttributeString("name", name);
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ORDER) != 0)
        {
            // XmlConvert produces culture-independent digits, so an order of 12 is written as
            // "12".
            w.WriteAttributeString("order", XmlConvert.ToString(order));
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 1)) != 0)
        {
            w.WriteAttributeString("rn", rn);
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SLOT) != 0)
        {
            w.WriteAttributeString("slot", slot);
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATE) != 0)
        {
            w.WriteAttributeString("state", state);
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 2)) != 0)
        {
            w.WriteAttributeString("status", status);
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SUBTYPE) != 0)
        {
            w.WriteAttributeString("subtype", subtype);
        }
        if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) != 0)
        {
            w.WriteAttributeString("type", type);
        }
        // Bit 3 gates all extra attributes at once. Each name gets its first letter lowered again,
        // reversing the upper-casing done on load.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 3)) != 0)
        {
            foreach (string xa in xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(xa), xtraProperty[xa]);
            }
        }
        // Children receive the same option, so the dirty filtering applies recursively.
        childWriteXml(w, option); 
        w.WriteEndElement();
        
    }

    /// <summary>
    /// Updates the current <c>LsbootHdd</c> object using the specified XmlReader.
    /// </summary> 
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // This is captured before moving to the attributes because, on an attribute node,
        // IsEmptyElement no longer describes the element.
        bool empty = r.IsEmptyElement;
        SetHandle(handle);

		while (r.MoveToNextAttribute())
		{
		   try {
		   
			switch (r.Name)
			{
			    
				case "childAction": 
				    
				    childAction = r.Value;
				    break;

				    
				case "dn": 
				    
				    dn = r.Value;
				    break;

				    
				case "name": 
				    
				    name = r.Value;
				    break;

				    
				case "order": 
				    
				    // A value such as "abc" or "4294967296" makes XmlConvert throw. The catch
				    // below then keeps it as the extra attribute "Order", and order retains its
				    // previous value.
				    order = XmlConvert.ToUInt32(r.Value);
				    break;

				    
				case "rn": 
				    
				    rn = r.Value;
				    break;

				    
				case "slot": 
				    
				    slot = r.Value;
				    break;

				    
				case "state": 
				    
				    state = r.Value;
				    break;

				    
				case "status": 
				    
				    status = r.Value;
				    break;

				    
				case "subtype": 
				    
				    subtype = r.Value;
				    break;

				    
				case "type": 
				    
				    type = r.Value;
				    break;
				default:
				    // Unrecognised attributes are stored with an upper-case first letter, e.g.
				    // "fooBar" becomes "FooBar".
				    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				break;
			}
		   } catch {
		      // Any exception in the switch, including a failed order conversion, falls back to
		      // keeping the raw text as an extra attribute.
		      xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
		   }		
		}
		
		// A self-closing element has no children and no end tag. Reading further would consume the
		// parent's following nodes.
		if (empty) {
            return;
        }

        // Each child's LoadFromXml consumes up to its own end tag. The next Read here therefore
        // reaches a sibling or this element's end tag.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                break;
            }
            
            if (r.NodeType == XmlNodeType.Element) {
                // When a handle is given it must be an ZalveroHandle, otherwise the cast throws.
                UcsBase moChild = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.ManagedObject : ((ZalveroHandle)handle).ModelType);
                child.Add(moChild);
                moChild.LoadFromXml(r, handle);
            }
        }
    }

    #endregion Methods
        #region Static Methods
        /// <summary>
        /// string.Format treats a null name as empty, giving "hdd-". A name of "disk1" gives
        /// "hdd-disk1".
        /// </summary>
        public static string MakeRn(string name)
        {
          
          return string.Format("hdd-{0}", name);
        }
        #endregion Static Methods


    #region Utility
        /// <summary>
        /// The same three roles as in Meta, in a different order.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };
    #endregion Utility
    }

    #endregion ClassLsbootHdd
}
