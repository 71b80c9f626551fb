/*
 * Models a BIOS setting reference object that is read from and written to XML attributes, with
 * static metadata describing each property and the object as a whole. LoadFromXml fills the
 * private fields and the inherited dn, rn and status from attributes, keeps unrecognised or
 * failing attributes in xtraProperty, and then builds child objects through ClassFactory. Setters
 * for the writable fields raise bits in the inherited dirtyMask0, and WriteXml reads those bits in
 * Dirty mode to choose which attributes to emit. MarkDirty raises every bit at once, so a later
 * Dirty write includes all mask-guarded attributes.
 */
using Calranex.Ucs.Core;
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// BiosSettingRef class
    /// </summary>
    public class BiosSettingRef: FenvezoManagedObject
    {
    
        /// <summary>
        /// Constructors
        /// </summary>
        /// 
    
        public BiosSettingRef() 
        {
        }
    

    
    
        /// <summary>
        /// MetaData for All Properties
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ConstantNameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ConstantName", "constantName", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RO, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Dn and Rn are the only property metadata here that pass 0 and 256 in the two numeric
        /// slots; the others pass null there and may give a pattern instead.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RO, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The allowed values no and yes match the IS_DEFAULT and IS_SUPPORTED constants declared
        /// below.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IsDefaultMeta = new Calranex.Ucs.Core.UcsPropertyMeta("IsDefault", "isDefault", typeof(string), _VersionMeta.Version131c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RO, null, null, null, new string[] {"no", "yes"}, new string[] { "0-4294967295" });
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IsSupportedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("IsSupported", "isSupported", typeof(string), _VersionMeta.Version131c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RO, null, null, null, new string[] {"no", "yes"}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Name is the only property marked Naming; its value, 1 to 256 characters from the listed
        /// set, is what MakeRn substitutes into the relative name.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta NameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version131c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{1,256}", new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RO, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Sacl accepts up to five comma-separated words from none, del, mod, addchild and cascade,
        /// for example mod,del; Status below follows the same shape with up to four words.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RO, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        
        public const string IS_DEFAULT_NO = "no";
        public const string IS_DEFAULT_YES = "yes";
        public const string IS_SUPPORTED_NO = "no";
        public const string IS_SUPPORTED_YES = "yes";
        
        

        
        /// <summary>
        /// Mask bits as read in WriteXml are 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties, 0x10
        /// childAction and 0x20 name; OR-ing them gives 0x3F.
        /// </summary>
        const uint FLD_MASK0 = ((uint)((((((0x1 | 0x2) | 0x4) | 0x8) | 0x10) | 0x20)));
        const uint FLD_MASK0_CHILDACTION = ((uint)0x10);
        const uint FLD_MASK0_NAME = ((uint)1 << 5);
        
        /// <summary>
        /// MarkDirty method
        /// </summary>
        public override void MarkDirty()
        {
            // Assigning rather than OR-ing replaces the mask with all six bits, so a following
            // Dirty-mode WriteXml emits every mask-guarded attribute, while read-only attributes
            // still need the All option.
            dirtyMask0 = FLD_MASK0;
        }
    

    
    	/// <summary>
    	/// Fields backing the read-only properties are set only by LoadFromXml; childAction and
    	/// name can also be set through their setters.
    	/// </summary>
    	private string childAction;
    	private string constantName;
    	private string isDefault;
    	private string isSupported;
    	private string name;
    	private string sacl;
    

    	

    	
    	/// <summary>
    	/// ChildAction method
    	/// </summary>				
    	protected internal string ChildAction
    	{
    		get 
    		{ 
    		    return(childAction); 
    		}
    
    		// Every assignment flags bit 0x10, even when the value is unchanged, so Dirty mode
    		// will include childAction.
    		set
    		{
    			dirtyMask0 |= FLD_MASK0_CHILDACTION;
    			childAction = value;
    		}
    	}
    

    	
    	/// <summary>
    	/// ConstantName method
    	/// </summary>				
    	public string ConstantName
    	{
    		get 
    		{ 
    		    return(constantName); 
    		}
    	}
    	
    
    	
    	/// <summary>
    	/// IsDefault method
    	/// </summary>				
    	public string IsDefault
    	{
    		get 
    		{ 
    		    return(isDefault); 
    		}
    	}
    	
    
    	
    	/// <summary>
    	/// IsSupported method
    	/// </summary>				
    	public string IsSupported
    	{
    		get 
    		{ 
    		    return(isSupported); 
    		}
    	}
    	
    
    	
    	/// <summary>
    	/// Name method
    	/// </summary>				
    	public string Name
    	{
    		get 
    		{ 
    		    return(name); 
    		}
    
    		// Setting Name raises bit 0x20 but leaves the inherited rn as it was; MakeRn shows how
    		// a relative name is built from a name.
    		set
    		{
    			dirtyMask0 |= FLD_MASK0_NAME;
    			name = value;
    		}
    	}
    
    
    	
    	/// <summary>
    	/// Sacl method
    	/// </summary>				
    	public string Sacl
    	{
    		get 
    		{ 
    		    return(sacl); 
    		}
    	}
    	
    
    
        /// <summary>
        /// Add Method
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the inherited child collection; the cast throws InvalidCastException when
            // mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// WriteXml method
        /// </summary>							    
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {																																																									   
            // Uses biosSettingRef, the same XML name given in Meta, as the element name.
            WriteXml(w, "biosSettingRef", option);
        }



        /// <summary>
        /// WriteXml method
        /// </summary>																								    
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = 0)
        {
            // In Dirty mode an object whose IsDirty is false writes nothing, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Mask-guarded attributes are written for any option other than Dirty, and in Dirty
            // mode only when their bit is set; attributes are emitted in alphabetical name order.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Read-only values such as constantName have no dirty bit, so they are written only
            // when option is All and never in Dirty mode.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("constantName", constantName);
            }									
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("isDefault", isDefault);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("isSupported", isSupported);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0  & 0x8) != 0)
            {
                // Bit 0x8 covers every extra property at once; each stored key goes through
                // FirstCharLower before it is written as an attribute name.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
			}
			// Children are written inside this element, with the same option, before the end tag
			// closes it.
			childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// LoadFromXml method
        /// </summary>							    
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be captured before MoveToNextAttribute moves the reader onto
            // attribute nodes, where it reports false.
            bool isEmpty =  r.IsEmptyElement;
            SetHandle(handle);
        	// These are direct field assignments rather than setter calls, so loading leaves
        	// dirtyMask0 unchanged.
        	while (r.MoveToNextAttribute()) 
            {   
                try
                {
                    switch (r.Name) 
                    {
					case "childAction":
                        childAction = r.Value;
                        break;
						

					
					case "constantName":
                        constantName = r.Value;
                        break;
						

					
					case "dn":
                        dn = r.Value;
                        break;
						

					
					case "isDefault":
                        isDefault = r.Value;
                        break;
						

					
					case "isSupported":
                        isSupported = r.Value;
                        break;
						

					
					case "name":
                        name = r.Value;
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
                    // Unrecognised attribute names are kept in xtraProperty under the key
                    // FirstCharUpper makes from the name, so WriteXml can emit them again.
                    default :
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch (Exception) 
                {
					// Any exception raised inside a case is handled by storing the raw attribute
					// in xtraProperty instead, so loading continues with the next attribute.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
            }    
            // A self-closing element has no content or end tag of its own, so reading on would
            // consume the parent's following nodes.
            if (isEmpty)
                return;
            // The first EndElement met ends this element only if each child loader has read
            // through its own content up to its end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    
                            break;
                        
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class through ClassFactory; the child is added
                    // to the collection before it loads itself with the same handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);

                }
            }
        }
		
        /// <summary>
        /// MakeRn method
        /// </summary>
	    public static string MakeRn(string name )
	    {
	        // For example name abc gives setting-ref-abc, matching the setting-ref-[Name] pattern
	        // given in Meta.
	        return string.Format("setting-ref-{0}", name);
	     }
        
    	/// <summary>
    	/// Meta ties the class name, the XML name biosSettingRef and the rn pattern to the property
    	/// metadata list above; its first string array is empty here.
    	/// </summary>
    	public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosSettingRef", "biosSettingRef", "setting-ref-[Name]", _VersionMeta.Version131c, Calranex.Ucs.Core.UcsMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { ConstantNameMeta, DnMeta, IsDefaultMeta, IsSupportedMeta, NameMeta, RnMeta, SaclMeta, StatusMeta }
        );
		
		public static string[] AccessPrivilege = new string[] { "" };
     
    }
}
