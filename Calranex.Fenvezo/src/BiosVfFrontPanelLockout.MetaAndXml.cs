namespace Calranex.Fenvezo
{
	using System;
	using System.Xml;
	using Calranex.Ucs.Core;

	/// <summary>
	/// BiosVfFrontPanelLockout Managed Object
	/// </summary>
	public partial class BiosVfFrontPanelLockout : FenvezoManagedObject                                                                    {


		#region Property definition
		
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
				// Property Name.
				"Dn", 
				// Property Clear Name.
				"dn", 
				// Property Type.
				typeof(string), 
				// Property Owner Version.
				_VersionMeta.Version111j, 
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
				_VersionMeta.Version111j, 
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
		/// Up to five of none, del, mod, addchild and cascade joined by commas, as in
		/// "mod,cascade". An empty string also fits, since every group may occur zero times.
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
		/// "removed,deleted".
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
				// Property Name.
				"Status", 
				// Property Clear Name.
				"status", 
				// Property Type.
				typeof(string), 
				// Property Owner Version.
				_VersionMeta.Version111j, 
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
		/// Meta definition for property VpFrontPanelLockout.
		/// Access Mask: rw
		/// </summary>
		public static readonly UcsPropertyMeta VpFrontPanelLockoutMeta = new UcsPropertyMeta(
				// Property Name.
				"VpFrontPanelLockout", 
				// Property Clear Name.
				"vpFrontPanelLockout", 
				// Property Type.
				typeof(string), 
				// Property Owner Version.
				_VersionMeta.Version111j, 
				// Property Permission.
				UcsPropertyMeta.AccessType.ReadWrite, 
				// Property minimum value.
				null, 
				// Property maximum value.
				null, 
				// Property pattern
				null, 
				// Property Named Values
				new string[] {VP_FRONT_PANEL_LOCKOUT_DISABLED, VP_FRONT_PANEL_LOCKOUT_ENABLED, VP_FRONT_PANEL_LOCKOUT_PLATFORM_DEFAULT, VP_FRONT_PANEL_LOCKOUT_PLATFORM_RECOMMENDED}, 
				// Property Range values.
				new string[] {"0-4294967295"}
		);

		/// <summary>
		/// Assigned in the static constructor, which runs after the field initializers of both
		/// partial files, so every property meta it lists is already built.
		/// </summary>
		public static readonly UcsMoMeta Meta;
	
		#endregion

		#region Constructor
		
		/// <summary>
		/// Keep the rn argument equal to MakeRn and the privilege list equal to AccessPrivilege.
		/// </summary>
		static BiosVfFrontPanelLockout() 
		{
			// Construct Managed Object Meta
			Meta = new UcsMoMeta("BiosVfFrontPanelLockout", "biosVfFrontPanelLockout", "Front-panel-lockout", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"}, new UcsPropertyMeta[] { 
				BiosVfFrontPanelLockout.DnMeta,
				BiosVfFrontPanelLockout.PropAclMeta,
				BiosVfFrontPanelLockout.RnMeta,
				BiosVfFrontPanelLockout.SaclMeta,
				BiosVfFrontPanelLockout.StatusMeta,
				BiosVfFrontPanelLockout.SupportedByDefaultMeta,
				BiosVfFrontPanelLockout.VpFrontPanelLockoutMeta
			});
		
		}
		#endregion

		#region Access Privilege
	
		/// <summary>
		/// Duplicates the privileges given to Meta; the two lists must change together.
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
			WriteXml(w, "biosVfFrontPanelLockout", option);
		}			/// <summary>
		/// Writes XML with managed object root element name changed to localName.  Usefull in situation where derived classes has same xml structure but
		/// different xml root element name.
		/// </summary>
		/// <param name="w">XmlWriter instance poiting to Xml document.</param>
		/// <param name="localName">root element name</param>
		/// <param name="option">determines how WriteXml method generates Xml</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
			{
			// A Dirty write of an unchanged object emits nothing, neither its element nor its
			// children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
	
			w.WriteStartElement(localName);
			
			// Outside Dirty mode each attribute that has a dirty bit is written regardless of that
			// bit.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) > 0 )
				w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000001L) > 0)
				w.WriteAttributeString("dn", dn);
			// Read-only fields have no dirty bit and are written only in Default mode, never in
			// Dirty or any other mode.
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
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPFRONTPANELLOCKOUT) > 0 )
				w.WriteAttributeString("vpFrontPanelLockout", vpFrontPanelLockout);
				
			// One bit, 0x08, covers every extra attribute, so they are written all or none.
			// Lowering the first letter restores the form read in, so "FooBar" becomes "fooBar".
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008L) > 0) {
	        	foreach (string xtra in xtraProperty.Keys) 
	                w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(xtra), xtraProperty[xtra]);
			}
			// Children follow all attributes, because XmlWriter cannot add an attribute after
			// element content.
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
			// Must be read before moving to the attributes, since IsEmptyElement is false while
			// the reader is on an attribute.
			bool isEmpty = reader.IsEmptyElement;
			
			SetHandle(handle);
			// Reading Attributes
			while(reader.MoveToNextAttribute())
			{
				// An unparsable value, such as propAcl "abc", lands in xtraProperty instead of
				// stopping the load.
				try {
				switch(reader.Name) 
				{
					case "childAction":
						// Direct field assignment keeps dirtyMask0 unchanged while loading.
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
					case "vpFrontPanelLockout":
						vpFrontPanelLockout = reader.Value;
						break;
					default:
				                // Unknown attributes are stored with an upper first letter,
				                // "fooBar" as "FooBar", and WriteXml writes them back.
				                xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(reader.Name), reader.Value);
						break;
				}
				}
				catch (Exception) {
				                xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(reader.Name), reader.Value);
				}
			}

			// An empty element has no content or end tag. Reading further would consume the
			// parent's following nodes.
			if (isEmpty)
				return;			while(reader.Read())
			{
				// End of Element
				if (reader.NodeType == XmlNodeType.EndElement)
					return;

				// Child Element
				if (reader.NodeType == XmlNodeType.Element)
				{
					// A child's LoadFromXml consumes its own end tag, so the next EndElement here
					// is this element's. The child is listed before it loads and stays listed if
					// loading throws.
					UcsBase mo = ClassFactory.CreateObject(reader.Name);
					child.Add(mo);
					mo.LoadFromXml(reader, handle);
				}
			}
		}

		#endregion
 
	}
}
