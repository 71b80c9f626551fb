/*
 * Holds one managed object's attributes (childAction, dhcpVendorId, dn, rn, sacl, status and any
 * unrecognized extras) and converts it to and from an XML element named vnicIScsiAutoTargetIf.
 * Writable setters OR a bit into dirtyMask0, and WriteXml in Dirty mode uses those bits to emit
 * only changed attributes. LoadFromXml assigns fields directly, so loaded values set no bits. It
 * reads attributes first, then builds child objects by element name and lets each parse itself.
 * WriteXml writes attributes, then hands children to childWriteXml.
 */
using System;
using System.Xml;
using System.Linq;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class VnicIScsiAutoTargetIf : FenvezoManagedObject
	{
		/// <summary>
		/// Bits 0x1 to 0x8 of dirtyMask0 gate dn, rn, status and the extra properties in WriteXml;
		/// these two constants take the next bits.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 0x10u; /* childAction */
		private const uint FLD_MASK0_DHCPVENDORID = 0x20u; /* dhcpVendorId */
		/// <summary>
		/// Union of all six bits, 0x01 through 0x20, so MarkDirty makes every bit-gated attribute
		/// count as changed.
		/// </summary>
		private const uint FLD_MASK0 = 0x3fu;
		
		/// <summary>
		/// After this call a Dirty-mode WriteXml emits every attribute except sacl, which is
		/// written only in All mode.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		private string childAction;
		private string dhcpVendorId;
		/// <summary>
		/// Read-only: set only by LoadFromXml and has no dirty bit.
		/// </summary>
		private string sacl;
        
		/// <summary>
		/// Setters OR their bit before storing, so assigning an unchanged value still marks the
		/// attribute. Example: with dirtyMask0 at 0, setting DhcpVendorId makes it 0x20.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
		public string DhcpVendorId { get { return dhcpVendorId; } set { dirtyMask0 |= FLD_MASK0_DHCPVENDORID; dhcpVendorId = value; } }
		public string Sacl { get { return sacl; } }
        
		/// <summary>
		/// Throws InvalidCastException if mo is not a UcsBase.
		/// </summary>
		public void AddChild( ManagedObject mo )
		{
			this.child.Add( ( UcsBase )mo );
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml( w, "vnicIScsiAutoTargetIf", option );
		}
		
		/// <summary>
		/// localName lets the same attributes be written under another element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an unchanged object writes nothing, not even an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
		
			// In All mode or any other non-Dirty mode every gated attribute is written; in Dirty
			// mode only those whose bit is set.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DHCPVENDORID) != 0) {
				w.WriteAttributeString("dhcpVendorId", dhcpVendorId);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0) {
				w.WriteAttributeString("dn", dn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0) {
				w.WriteAttributeString("rn", rn);
			}
			// Read-only sacl is written only in All mode, never in Dirty or other modes.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("sacl", sacl);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0) {
				w.WriteAttributeString("status", status);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0) {
				foreach (var key in xtraProperty.Keys) {
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
   
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
		  // Read before moving to the attributes, because once the reader sits on an attribute
		  // IsEmptyElement no longer describes the element.
		  bool empty = r.IsEmptyElement;
		  SetHandle(handle);
		  while (r.MoveToNextAttribute()) {
			try {
			switch (r.Name)
			  {
				case "childAction":
				  childAction = r.Value;
				  break;
				case "dhcpVendorId":
				  dhcpVendorId = r.Value;
				  break;
				case "dn":
				  dn = r.Value;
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
				default:
				  // Unknown attributes are kept in xtraProperty rather than dropped, so WriteXml
				  // can emit them again.
				  xtraProperty.Add(CoreUtils.FirstCharUpper( r.Name), r.Value);
				  break;
			  }
			}
			catch
			{
			   // If handling an attribute throws, its raw text is stored in xtraProperty instead.
			   xtraProperty.Add(CoreUtils.FirstCharUpper( r.Name), r.Value);
			}
		  }
			// An empty element has no content or end tag, so reading on would consume the parent's
			// following nodes.
			if (empty) {
				return;
			}
		  while( r.Read() )
		  {
			if( r.NodeType == XmlNodeType.EndElement )
			{
				return;
			}
			if( r.NodeType == XmlNodeType.Element )
			{
			   // Each child element becomes an object chosen by its element name and parses itself
			   // with the same handle.
			   UcsBase obj = ClassFactory.CreateObject( r.Name );
			   child.Add( obj );
			   obj.LoadFromXml( r, handle );
			}
		 }
        }

	  /// <summary>
	  /// The relative name is the constant auto, matching the third argument of Meta.
	  /// </summary>
	  public static String MakeRn( )
		{
		   return "auto";
		}
        
		#region Managed Object Meta
		/// <summary>
		/// Carries the same bit, FLD_MASK0_DHCPVENDORID, that the DhcpVendorId setter sets.
		/// </summary>
		public static readonly UcsPropertyMeta DhcpVendorIdMeta = new UcsPropertyMeta("DhcpVendorId", "dhcpVendorId", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, 0, FLD_MASK0_DHCPVENDORID, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Accepts up to five comma-separated tokens from none, del, mod, addchild and cascade,
		/// e.g. del,mod.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		#endregion

		#region Output Meta
		public static readonly UcsMoMeta Meta = new UcsMoMeta("VnicIScsiAutoTargetIf", "vnicIScsiAutoTargetIf", "auto", _VersionMeta.Version201m, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[]{"admin","ls-config","ls-network","ls-server","ls-storage"}, new UcsPropertyMeta[]{DhcpVendorIdMeta, DnMeta, RnMeta, SaclMeta, StatusMeta});
		#endregion
		
		/// <summary>
		/// Same privilege names as the list passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {
			"admin", 
			"ls-config", 
			"ls-network", 
			"ls-server", 
			"ls-storage"};
	}
	
}
