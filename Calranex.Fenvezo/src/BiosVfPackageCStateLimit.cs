/*
 * Represents one BIOS setting, the package C-state limit, as a managed object that converts to and
 * from XML. LoadFromXml fills its fields and child objects from a reader. WriteXml sends them back
 * out as attributes and nested elements. The setters of the two writable properties record each
 * change in dirtyMask0, and WriteXml reads that mask in Dirty mode so only changed attributes are
 * written. Static property metadata gives each attribute's version, access type and allowed
 * values, and the static constructor collects it into Meta.
 */
using System;
using System.Linq;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class BiosVfPackageCStateLimit : FenvezoManagedObject
	{
		/// <summary>
		/// Allowed values for SupportedByDefault, listed again in SupportedByDefaultMeta;
		/// LoadFromXml stores whatever string arrives without checking it against them.
		/// </summary>
		new public const string SUPPORTED_BY_DEFAULT_NO = "no";
		new public const string SUPPORTED_BY_DEFAULT_YES = "yes";
		/// <summary>
		/// Allowed values for VpPackageCStateLimit, listed again in VpPackageCStateLimitMeta; the
		/// setter stores any string without checking it against this set.
		/// </summary>
		new public const string VP_PACKAGE_CSTATE_LIMIT_AUTO = "auto";
		new public const string VP_PACKAGE_CSTATE_LIMIT_C0 = "c0";
		new public const string VP_PACKAGE_CSTATE_LIMIT_C1 = "c1";
		new public const string VP_PACKAGE_CSTATE_LIMIT_C2 = "c2";
		new public const string VP_PACKAGE_CSTATE_LIMIT_C3 = "c3";
		new public const string VP_PACKAGE_CSTATE_LIMIT_C6 = "c6";
		new public const string VP_PACKAGE_CSTATE_LIMIT_C7 = "c7";
		new public const string VP_PACKAGE_CSTATE_LIMIT_C7S = "c7s";
		new public const string VP_PACKAGE_CSTATE_LIMIT_NO_LIMIT = "no-limit";
		new public const string VP_PACKAGE_CSTATE_LIMIT_PLATFORM_DEFAULT = "platform-default";
		new public const string VP_PACKAGE_CSTATE_LIMIT_PLATFORM_RECOMMENDED = "platform-recommended";


        /// <summary>
        /// Replaces the mask with all six tracked bits (0x3f: dn 1, rn 2, status 4, extra
        /// properties 8, childAction 16, vpPackageCStateLimit 32), so a Dirty write then emits
        /// every maskable attribute.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = fldMask0;            
        }
        
        /// <summary>
        /// Setting this sets bit 16, so the next Dirty write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
			
			get
			{
				return childAction;
			}
	
			set
			{
				childAction = value;
				dirtyMask0 |= fldMask0childAction;
			}
		}
		
		/// <summary>
		/// PropAcl, Sacl and SupportedByDefault are filled only by LoadFromXml and have no dirty
		/// bit, so a Dirty write never sends them.
		/// </summary>
		public UInt64 PropAcl
		{
			get
			{
				return propAcl;
			}
		}
		
		public string Sacl
		{
			get
			{
				return sacl;
			}
		}
		
		public string SupportedByDefault
		{
			get
			{
				return supportedByDefault;
			}
		}
		
		public string VpPackageCStateLimit
		{
			
			get
			{
				return vpPackageCStateLimit;
			}
	
			set
			{
				vpPackageCStateLimit = value;
				dirtyMask0 |= fldMask0vpPackageCStateLimit;
			}
		}
		/// <summary>
		/// The cast throws InvalidCastException if mo is not a UcsBase; an added child is written
		/// by childWriteXml inside this object's element.
		/// </summary>
		public void AddChild(ManagedObject mo)
        {
		child.Add((UcsBase)mo);
        }
		
		// This method is called for the subtree write
		public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "biosVfPackageCStateLimit",option);
		}
		
		// This method is called from the parent.
		public override void WriteXml(XmlWriter w , string localName , WriteXmlOption option=WriteXmlOption.All)
		{
			// In Dirty mode, an object whose IsDirty check fails writes nothing at all, not even
			// its start element.
			if(option == WriteXmlOption.Dirty && false == IsDirty()) return ;
			w.WriteStartElement(localName);
			// Under any option other than Dirty, each masked attribute is always written; under
			// Dirty it is written only if its bit is set. For example, after setting only
			// VpPackageCStateLimit the mask is 32, and vpPackageCStateLimit is the only attribute
			// written.
			if(option != WriteXmlOption.Dirty || ((dirtyMask0 & fldMask0childAction)!=0)) w.WriteAttributeString("childAction",childAction);
			if(option != WriteXmlOption.Dirty || ((dirtyMask0 & 1u)!=0)) w.WriteAttributeString("dn",dn);
			// propAcl, sacl and supportedByDefault are written only under All, never under Dirty
			// or any other option.
			if(option == WriteXmlOption.All)  w.WriteAttributeString("propAcl",XmlConvert.ToString((UInt64)propAcl));
			if(option != WriteXmlOption.Dirty || ((dirtyMask0 & 2u)!=0)) w.WriteAttributeString("rn",rn);
			if(option == WriteXmlOption.All)  w.WriteAttributeString("sacl",sacl);
			if(option != WriteXmlOption.Dirty || ((dirtyMask0 & 4u)!=0)) w.WriteAttributeString("status",status);
			if(option == WriteXmlOption.All)  w.WriteAttributeString("supportedByDefault",supportedByDefault);
			if(option != WriteXmlOption.Dirty || ((dirtyMask0 & fldMask0vpPackageCStateLimit)!=0)) w.WriteAttributeString("vpPackageCStateLimit",vpPackageCStateLimit);

			// Bit 8 controls the extra attributes kept from loading; their keys were stored with a
			// raised first letter and are lowered again here, so an unknown attribute fooBar is
			// written back as fooBar.
			if(option != WriteXmlOption.Dirty || ((dirtyMask0 & 8u)!=0))
			{
				foreach(string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}

			// Children must be written between WriteStartElement and WriteEndElement so they nest
			// inside this element.
			childWriteXml(w ,option);			
			w.WriteEndElement();
		}
		
		// This method is called from the framework when the object is de-serlialized.
		public override void LoadFromXml(XmlReader r,BaseHandle handle = null)
		{
			// This is read before moving to the attributes, because IsEmptyElement reports false
			// once the reader is on an attribute.
			bool empty = r.IsEmptyElement; 
			base.SetHandle(handle);
			// Fields are assigned directly rather than through the setters, so loading sets no
			// dirty bits.
			while(r.MoveToNextAttribute())
			{
				try
				{
					switch(r.Name)
					{
						
						case "childAction":
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "propAcl":
							// XmlConvert.ToUInt64 throws on a non-numeric, negative or too-large
							// value; the catch below then keeps the raw text as an extra property,
							// and propAcl keeps its previous value.
							propAcl = XmlConvert.ToUInt64(r.Value);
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
						case "supportedByDefault":
							supportedByDefault = r.Value;
							break;
						case "vpPackageCStateLimit":
							vpPackageCStateLimit = r.Value;
							break;						
						default:
							// Unknown attributes are kept with their first letter raised so that
							// WriteXml can emit them again.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			
			// A self-closing element has no children and no end tag to consume, so the child loop
			// is skipped.
			if(empty)
			{

				return;
			}
			
			
			// now de-serialize the children.
			while(r.Read())
			{
				if(r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if( r.NodeType == XmlNodeType.Element)
				{
					// This is where it tries to load children. 
					UcsBase child_mo = ClassFactory.CreateObject(r.Name);
					child.Add(child_mo);
					child_mo.LoadFromXml(r, handle);
					
				}
			}
		}
		/// <summary>
		/// Every instance uses this same fixed relative name.
		/// </summary>
		new public static string MakeRn()
		{
			return "Package-C-State-Limit";
		}
 		public BiosVfPackageCStateLimit()
		{
		}
		/// <summary>
		/// C# runs the static field initializers below before this body, so the property metas
		/// passed here are already built.
		/// </summary>
		static BiosVfPackageCStateLimit()
	    {
		Meta = new UcsMoMeta("BiosVfPackageCStateLimit" ,"biosVfPackageCStateLimit" , "Package-C-State-Limit", 
			 _VersionMeta.Version202m , UcsMoMeta.AccessType.ReadWrite ,
			 new string[]{}, 
			 new string[]{"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"} ,
			 new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpPackageCStateLimitMeta } );
			 
	 	}
	 	
			
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string),
				_VersionMeta.Version202m , UcsPropertyMeta.AccessType.ReadOnly , 0, 256, null,
				new string[] {}  , new string[] {"0-4294967295",  });

		public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(UInt64),
				_VersionMeta.Version302a , UcsPropertyMeta.AccessType.ReadOnly , null, null, null,
				new string[] {}  , new string[] {"0-4294967295",  });

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string),
				_VersionMeta.Version202m , UcsPropertyMeta.AccessType.ReadOnly , 0, 256, null,
				new string[] {}  , new string[] {"0-4294967295",  });

		/// <summary>
		/// The pattern accepts up to five comma-separated items from none, del, mod, addchild and
		/// cascade, for example del,mod,cascade.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string),
				_VersionMeta.Version302a , UcsPropertyMeta.AccessType.ReadOnly , null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
				new string[] {}  , new string[] {"0-4294967295",  });

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string),
				_VersionMeta.Version202m , UcsPropertyMeta.AccessType.ReadWrite , null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
				new string[] {}  , new string[] {"0-4294967295",  });

		public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string),
				_VersionMeta.Version302a , UcsPropertyMeta.AccessType.ReadOnly , null, null, null,
				new string[] { SUPPORTED_BY_DEFAULT_NO,SUPPORTED_BY_DEFAULT_YES,}  , new string[] {"0-4294967295",  });

		public static readonly UcsPropertyMeta VpPackageCStateLimitMeta = new UcsPropertyMeta("VpPackageCStateLimit", "vpPackageCStateLimit", typeof(string),
				_VersionMeta.Version202m , UcsPropertyMeta.AccessType.ReadWrite , null, null, null,
				new string[] { VP_PACKAGE_CSTATE_LIMIT_AUTO,VP_PACKAGE_CSTATE_LIMIT_C0,VP_PACKAGE_CSTATE_LIMIT_C1,VP_PACKAGE_CSTATE_LIMIT_C2,VP_PACKAGE_CSTATE_LIMIT_C3,VP_PACKAGE_CSTATE_LIMIT_C6,VP_PACKAGE_CSTATE_LIMIT_C7,VP_PACKAGE_CSTATE_LIMIT_C7S,VP_PACKAGE_CSTATE_LIMIT_NO_LIMIT,VP_PACKAGE_CSTATE_LIMIT_PLATFORM_DEFAULT,VP_PACKAGE_CSTATE_LIMIT_PLATFORM_RECOMMENDED,}  , new string[] {"0-4294967295",  });

		public static readonly UcsMoMeta Meta;


		/// <summary>
		/// WriteXml uses bits 0 to 3 as literals (dn 1, rn 2, status 4, extra properties 8); these
		/// constants name bits 4 and 5, and fldMask0 covers all six.
		/// </summary>
		const uint fldMask0childAction = 1u<<4;
		const uint fldMask0vpPackageCStateLimit = 1u<<5;
		const uint fldMask0 = 0x3fu;

		private	string childAction;

		private UInt64	propAcl;
		private string	sacl;
		private string	supportedByDefault;
		private	string	vpPackageCStateLimit;


        /// <summary>
        /// Holds the same roles as the list passed to Meta in the static constructor, but as a
        /// separate array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"};

	}
}
