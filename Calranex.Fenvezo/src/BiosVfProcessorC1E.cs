/*
 * Represents the processor C1E BIOS setting as a managed object that converts to and from XML. Its
 * layout matches the package C-state limit object, with vpProcessorC1E as the writable value.
 * LoadFromXml reads attributes and child elements from a reader without touching the dirty mask.
 * The setters mark bits in dirtyMask0, and WriteXml in Dirty mode uses those bits to limit the
 * attributes it writes. The static constructor gathers the property metadata, including the four
 * allowed values of vpProcessorC1E, into Meta.
 */
using System;
using System.Linq;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class BiosVfProcessorC1E : FenvezoManagedObject
	{
		/// <summary>
		/// These constants are only referenced by the property metadata; neither LoadFromXml nor
		/// the setter rejects other strings.
		/// </summary>
		new public const string SUPPORTED_BY_DEFAULT_NO = "no";
		new public const string SUPPORTED_BY_DEFAULT_YES = "yes";
		new public const string VP_PROCESSOR_C1_E_DISABLED = "disabled";
		new public const string VP_PROCESSOR_C1_E_ENABLED = "enabled";
		new public const string VP_PROCESSOR_C1_E_PLATFORM_DEFAULT = "platform-default";
		new public const string VP_PROCESSOR_C1_E_PLATFORM_RECOMMENDED = "platform-recommended";


        /// <summary>
        /// Replaces the mask with 0x3f, so dn, rn, status, extra properties, childAction and
        /// vpProcessorC1E are all written on the next Dirty write.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = fldMask0;            
        }
        
        protected internal string ChildAction
        {
			
			get
			{
				return childAction;
			}
	
			// Sets bit 16 in addition to any bits already set.
			set
			{
				childAction = value;
				dirtyMask0 |= fldMask0childAction;
			}
		}
		
		/// <summary>
		/// No setter and no dirty bit: this value comes only from LoadFromXml and is written only
		/// under All.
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
		
		public string VpProcessorC1E
		{
			
			get
			{
				return vpProcessorC1E;
			}
	
			// Sets bit 32, so a Dirty write sends vpProcessorC1E even if nothing else changed.
			set
			{
				vpProcessorC1E = value;
				dirtyMask0 |= fldMask0vpProcessorC1E;
			}
		}
		/// <summary>
		/// A non-UcsBase argument fails the cast with InvalidCastException before anything is
		/// added.
		/// </summary>
		public void AddChild(ManagedObject mo)
        {
		child.Add((UcsBase)mo);
        }
		
		// This method is called for the subtree write
		public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "biosVfProcessorC1E",option);
		}
		
		// This method is called from the parent.
		public override void WriteXml(XmlWriter w , string localName , WriteXmlOption option=WriteXmlOption.All)
		{
			// A clean object is skipped entirely under Dirty, so none of its children are written
			// either.
			if(option == WriteXmlOption.Dirty && false == IsDirty()) return ;
			w.WriteStartElement(localName);
			if(option != WriteXmlOption.Dirty || ((dirtyMask0 & fldMask0childAction)!=0)) w.WriteAttributeString("childAction",childAction);
			// dn, rn and status use the literal bits 1, 2 and 4; for example, a mask of 6 writes
			// rn and status but not dn under Dirty.
			if(option != WriteXmlOption.Dirty || ((dirtyMask0 & 1u)!=0)) w.WriteAttributeString("dn",dn);
			if(option == WriteXmlOption.All)  w.WriteAttributeString("propAcl",XmlConvert.ToString((UInt64)propAcl));
			if(option != WriteXmlOption.Dirty || ((dirtyMask0 & 2u)!=0)) w.WriteAttributeString("rn",rn);
			// Like propAcl and supportedByDefault, sacl is only written under All.
			if(option == WriteXmlOption.All)  w.WriteAttributeString("sacl",sacl);
			if(option != WriteXmlOption.Dirty || ((dirtyMask0 & 4u)!=0)) w.WriteAttributeString("status",status);
			if(option == WriteXmlOption.All)  w.WriteAttributeString("supportedByDefault",supportedByDefault);
			if(option != WriteXmlOption.Dirty || ((dirtyMask0 & fldMask0vpProcessorC1E)!=0)) w.WriteAttributeString("vpProcessorC1E",vpProcessorC1E);

			if(option != WriteXmlOption.Dirty || ((dirtyMask0 & 8u)!=0))
			{
				// Each extra key was stored with its first letter raised and is lowered again here
				// to restore the attribute name.
				foreach(string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}

			// Each child is written inside this element, after all of this object's attributes.
			childWriteXml(w ,option);			
			w.WriteEndElement();
		}
		
		// This method is called from the framework when the object is de-serlialized.
		public override void LoadFromXml(XmlReader r,BaseHandle handle = null)
		{
			// This must be captured before the attribute loop, since IsEmptyElement is false once
			// the reader is on an attribute.
			bool empty = r.IsEmptyElement; 
			base.SetHandle(handle);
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
							// On a bad or out-of-range number the exception is caught below, and
							// the raw text becomes an extra property called PropAcl.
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
						case "vpProcessorC1E":
							vpProcessorC1E = r.Value;
							break;						
						// Any attribute not listed above is kept rather than dropped, so WriteXml
						// can reproduce it.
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
			
			// An empty element returns here with the reader still on its attributes and no child
			// list built.
			if(empty)
			{

				return;
			}
			
			
			// now de-serialize the children.
			while(r.Read())
			{
				// Reaching an EndElement here means all children have consumed their own end tags,
				// so this is this element's own closing tag.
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
		/// Gives the fixed relative name shared by every instance of this class.
		/// </summary>
		new public static string MakeRn()
		{
			return "Processor-C1E";
		}
 		public BiosVfProcessorC1E()
		{
		}
		/// <summary>
		/// The static field initializers run before this body, so DnMeta through VpProcessorC1EMeta
		/// are set when Meta is built.
		/// </summary>
		static BiosVfProcessorC1E()
	    {
		Meta = new UcsMoMeta("BiosVfProcessorC1E" ,"biosVfProcessorC1E" , "Processor-C1E", 
			 _VersionMeta.Version201m , UcsMoMeta.AccessType.ReadWrite ,
			 new string[]{}, 
			 new string[]{"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"} ,
			 new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpProcessorC1EMeta } );
			 
	 	}
	 	
			
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string),
				_VersionMeta.Version201m , UcsPropertyMeta.AccessType.ReadOnly , 0, 256, null,
				new string[] {}  , new string[] {"0-4294967295",  });

		public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(UInt64),
				_VersionMeta.Version302a , UcsPropertyMeta.AccessType.ReadOnly , null, null, null,
				new string[] {}  , new string[] {"0-4294967295",  });

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string),
				_VersionMeta.Version201m , UcsPropertyMeta.AccessType.ReadOnly , 0, 256, null,
				new string[] {}  , new string[] {"0-4294967295",  });

		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string),
				_VersionMeta.Version302a , UcsPropertyMeta.AccessType.ReadOnly , null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
				new string[] {}  , new string[] {"0-4294967295",  });

		/// <summary>
		/// Status is the only read-write property in this group besides vpProcessorC1E; the pattern
		/// accepts up to four comma-separated items, for example created,modified.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string),
				_VersionMeta.Version201m , UcsPropertyMeta.AccessType.ReadWrite , null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
				new string[] {}  , new string[] {"0-4294967295",  });

		public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string),
				_VersionMeta.Version302a , UcsPropertyMeta.AccessType.ReadOnly , null, null, null,
				new string[] { SUPPORTED_BY_DEFAULT_NO,SUPPORTED_BY_DEFAULT_YES,}  , new string[] {"0-4294967295",  });

		public static readonly UcsPropertyMeta VpProcessorC1EMeta = new UcsPropertyMeta("VpProcessorC1E", "vpProcessorC1E", typeof(string),
				_VersionMeta.Version201m , UcsPropertyMeta.AccessType.ReadWrite , null, null, null,
				new string[] { VP_PROCESSOR_C1_E_DISABLED,VP_PROCESSOR_C1_E_ENABLED,VP_PROCESSOR_C1_E_PLATFORM_DEFAULT,VP_PROCESSOR_C1_E_PLATFORM_RECOMMENDED,}  , new string[] {"0-4294967295",  });

		public static readonly UcsMoMeta Meta;


		/// <summary>
		/// Bits 4 and 5 follow the four literal bits used in WriteXml, so 0x3f covers exactly the
		/// six tracked attributes.
		/// </summary>
		const uint fldMask0childAction = 1u<<4;
		const uint fldMask0vpProcessorC1E = 1u<<5;
		const uint fldMask0 = 0x3fu;

		private	string childAction;

		private UInt64	propAcl;
		private string	sacl;
		private string	supportedByDefault;
		private	string	vpProcessorC1E;


        public static string[] AccessPrivilege = new string[] {"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"};

	}
}
