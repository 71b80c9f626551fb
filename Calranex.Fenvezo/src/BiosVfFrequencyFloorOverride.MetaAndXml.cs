namespace Calranex.Fenvezo
{
	using System;
	using System.Xml;
	using Calranex.Ucs.Core;

	/// <summary>
	/// BiosVfFrequencyFloorOverride Managed Object
	/// </summary>
	public partial class BiosVfFrequencyFloorOverride : FenvezoManagedObject                                                                    {


		#region Property definition
		
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
				// Property Name.
				"Dn", 
				// Property Clear Name.
				"dn", 
				// Property Type.
				typeof(string), 
				// Property Owner Version.
				_VersionMeta.Version222c, 
				// Property Permission.
				UcsPropertyMeta.AccessType.ReadOnly, 
				// Property minimum value.
				0, 
				// Property maximum value.
				256, 
				// Property pattern
				null, 
				// Property Named Values
				new string[] {}, 
				// Property Range values.
				new string[] {"0-4294967295"}
		);
		
		public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta(
				// Property Name.
				"PropAcl", 
				// Property Clear Name.
				"propAcl", 
				// Property Type.
				typeof(ulong), 
				// Property Owner Version.
				_VersionMeta.Version302a, 
				// Property Permission.
				UcsPropertyMeta.AccessType.ReadOnly, 
				// Property minimum value.
				null, 
				// Property maximum value.
				null, 
				// Property pattern
				null, 
				// Property Named Values
				new string[] {}, 
				// Property Range values.
				new string[] {"0-4294967295"}
		);
		
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(
				// Property Name.
				"Rn", 
				// Property Clear Name.
				"rn", 
				// Property Type.
				typeof(string), 
				// Property Owner Version.
				_VersionMeta.Version222c, 
				// Property Permission.
				UcsPropertyMeta.AccessType.ReadOnly, 
				// Property minimum value.
				0, 
				// Property maximum value.
				256, 
				// Property pattern
				null, 
				// Property Named Values
				new string[] {}, 
				// Property Range values.
				new string[] {"0-4294967295"}
		);
		
		/// <summary>
		/// Up to five of none, del, mod, addchild and cascade joined by commas, as in "del,mod".
		/// Every group may occur zero times, so an empty string also fits the pattern.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta(
				// Property Name.
				"Sacl", 
				// Property Clear Name.
				"sacl", 
				// Property Type.
				typeof(string), 
				// Property Owner Version.
				_VersionMeta.Version302a, 
				// Property Permission.
				UcsPropertyMeta.AccessType.ReadOnly, 
				// Property minimum value.
				null, 
				// Property maximum value.
				null, 
				// Property pattern
				@"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", 
				// Property Named Values
				new string[] {}, 
				// Property Range values.
				new string[] {"0-4294967295"}
		);
		
		/// <summary>
		/// Up to four of removed, created, modified and deleted joined by commas, as in
		/// "created,modified".
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
				// Property Name.
				"Status", 
				// Property Clear Name.
				"status", 
				// Property Type.
				typeof(string), 
				// Property Owner Version.
				_VersionMeta.Version222c, 
				// Property Permission.
				UcsPropertyMeta.AccessType.ReadWrite, 
				// Property minimum value.
				null, 
				// Property maximum value.
				null, 
				// Property pattern
				@"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", 
				// Property Named Values
				new string[] {}, 
				// Property Range values.
				new string[] {"0-4294967295"}
		);
		
		/// <summary>
		/// Meta definition for property SupportedByDefault.
		/// Access Mask: ro
		/// </summary>
		public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta(
				// Property Name.
				"SupportedByDefault", 
				// Property Clear Name.
				"supportedByDefault", 
				// Property Type.
				typeof(string), 
				// Property Owner Version.
				_VersionMeta.Version302a, 
				// Property Permission.
				UcsPropertyMeta.AccessType.ReadOnly, 
				// Property minimum value.
				null, 
				// Property maximum value.
				null, 
				// Property pattern
				null, 
				// Property Named Values
				new string[] {SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES}, 
				// Property Range values.
				new string[] {"0-4294967295"}
		);
		
		/// <summary>
		/// Meta definition for property VpFrequencyFloorOverride.
		/// Access Mask: rw
		/// </summary>
		public static readonly UcsPropertyMeta VpFrequencyFloorOverrideMeta = new UcsPropertyMeta(
				// Property Name.
				"VpFrequencyFloorOverride", 
				// Property Clear Name.
				"vpFrequencyFloorOverride", 
				// Property Type.
				typeof(string), 
				// Property Owner Version.
				_VersionMeta.Version222c, 
				// Property Permission.
				UcsPropertyMeta.AccessType.ReadWrite, 
				// Property minimum value.
				null, 
				// Property maximum value.
				null, 
				// Property pattern
				null, 
				// Property Named Values
				new string[] {VP_FREQUENCY_FLOOR_OVERRIDE_DISABLED, VP_FREQUENCY_FLOOR_OVERRIDE_ENABLED, VP_FREQUENCY_FLOOR_OVERRIDE_PLATFORM_DEFAULT, VP_FREQUENCY_FLOOR_OVERRIDE_PLATFORM_RECOMMENDED}, 
				// Property Range values.
				new string[] {"0-4294967295"}
		);

		/// <summary>
		/// Assigned in the static constructor. The field initializers of both partial files run
		/// before that body, so the property metas it lists already exist.
		/// </summary>
		public static readonly UcsMoMeta Meta;
	
		#endregion

		#region Constructor
		
		/// <summary>
		/// Meta's rn argument must stay equal to MakeRn, and its privilege list must stay equal to
		/// AccessPrivilege.
		/// </summary>
		static BiosVfFrequencyFloorOverride() 
		{
			// Construct Managed Object Meta
			Meta = new UcsMoMeta("BiosVfFrequencyFloorOverride", "biosVfFrequencyFloorOverride", "Frequency-Floor-Override", _VersionMeta.Version222c, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"}, new UcsPropertyMeta[] { 
				BiosVfFrequencyFloorOverride.DnMeta,
				BiosVfFrequencyFloorOverride.PropAclMeta,
				BiosVfFrequencyFloorOverride.RnMeta,
				BiosVfFrequencyFloorOverride.SaclMeta,
				BiosVfFrequencyFloorOverride.StatusMeta,
				BiosVfFrequencyFloorOverride.SupportedByDefaultMeta,
				BiosVfFrequencyFloorOverride.VpFrequencyFloorOverrideMeta
			});
		
		}
		#endregion

		#region Access Privilege
	
		/// <summary>
		/// Same six privileges as those given to Meta; change both together.
		/// </summary>
		public static string[] AccessPrivilege = { "admin" , "ls-compute" , "ls-config" , "ls-server" , "ls-server-policy" , "pn-policy" } ;
		#endregion

		#region XML Binding
		/// <summary>
		/// Writes XML from the managed object. Child objects whose root parent is Managed Object are written only when the coresponding property option is set.
		/// </summary>
		/// <param name="w">XmlWriter instance pointing to Xml document.</param>
		/// <param name="option">effects the Xml document generated. For instance: By default, only property marked internal are not written. This behaviour can be overrided by setting writeXmlOption.</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
			{
			WriteXml(w, "biosVfFrequencyFloorOverride", option);
		}			/// <summary>
		/// Writes XML with managed object root element name changed to localName.  Usefull in situation where derived classes has same xml structure but
		/// different xml root element name.
		/// </summary>
		/// <param name="w">XmlWriter instance poiting to Xml document.</param>
		/// <param name="localName">root element name</param>
		/// <param name="option">determines how WriteXml method generates Xml</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
			{
			// In Dirty mode an object with no changed field writes nothing at all, neither its
			// element nor its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
	
			w.WriteStartElement(localName);
			
			// Outside Dirty mode each attribute that has a dirty bit is written whatever its bit
			// holds.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) > 0 )
				w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000001L) > 0)
				w.WriteAttributeString("dn", dn);
			// Read-only fields carry no dirty bit and appear only in Default mode. Every other
			// option, Dirty included, leaves them out.
			if (option == WriteXmlOption.Default)
				w.WriteAttributeString("propAcl", System.Xml.XmlConvert.ToString(propAcl));
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000002L) > 0)
				w.WriteAttributeString("rn", rn);
			if (option == WriteXmlOption.Default)
				w.WriteAttributeString("sacl", sacl);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000004L) > 0)
				w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.Default)
				w.WriteAttributeString("supportedByDefault", supportedByDefault);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPFREQUENCYFLOOROVERRIDE) > 0 )
				w.WriteAttributeString("vpFrequencyFloorOverride", vpFrequencyFloorOverride);
				
			// All extra attributes share bit 0x08, so they are written together or not at all. The
			// first letter is lowered to undo LoadFromXml, turning the key "FooBar" back into
			// "fooBar".
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008L) > 0) {
	        	foreach (string xtra in xtraProperty.Keys) 
	                w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(xtra), xtraProperty[xtra]);
			}
			// Children come after all attributes, because XmlWriter cannot add an attribute once
			// element content has started.
			childWriteXml(w,option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Load XML
		/// </summary>
		/// <param name="reader">reader.IsStartElement(OwnerName) should evaluate to true.</param>
		/// <param name="handle">Factory Instance to create Managed Object</param>
		public override void LoadFromXml(XmlReader reader, BaseHandle handle = null)
		{
			// Read before the attribute loop, because once the reader sits on an attribute
			// IsEmptyElement reports false.
			bool isEmpty = reader.IsEmptyElement;
			
			SetHandle(handle);
			// Reading Attributes
			while(reader.MoveToNextAttribute())
			{
				// A value that fails to parse, such as propAcl "-1", which is not a valid unsigned
				// 64-bit number, is kept as an extra attribute instead of ending the load.
				try {
				switch(reader.Name) 
				{
					case "childAction":
						// Fields are set directly rather than through setters, so this method
						// leaves dirtyMask0 as it was.
						childAction = reader.Value;
						break;
					case "dn":
						dn = reader.Value;
						break;
					case "propAcl":
						propAcl = System.Xml.XmlConvert.ToUInt64(reader.Value);
						break;
					case "rn":
						rn = reader.Value;
						break;
					case "sacl":
						sacl = reader.Value;
						break;
					case "status":
						status = reader.Value;
						break;
					case "supportedByDefault":
						supportedByDefault = reader.Value;
						break;
					case "vpFrequencyFloorOverride":
						vpFrequencyFloorOverride = reader.Value;
						break;
					default:
				                // Unknown attributes are kept with an upper first letter, "fooBar"
				                // as "FooBar", and WriteXml writes them back.
				                xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(reader.Name), reader.Value);
						break;
				}
				}
				catch (Exception) {
				                xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(reader.Name), reader.Value);
				}
			}

			// An empty element has no content or end tag. Reading on would consume nodes that
			// belong to the parent.
			if (isEmpty)
				return;			while(reader.Read())
			{
				// End of Element
				if (reader.NodeType == XmlNodeType.EndElement)
					return;

				// Child Element
				if (reader.NodeType == XmlNodeType.Element)
				{
					// Each child's LoadFromXml reads through its own end tag, so the next
					// EndElement seen here closes this element. The child joins the list before it
					// loads, so it stays there even if loading throws.
					UcsBase mo = ClassFactory.CreateObject(reader.Name);
					child.Add(mo);
					mo.LoadFromXml(reader, handle);
				}
			}
		}

		#endregion
 
	}
}
