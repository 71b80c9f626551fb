/*
 * Represents a version-holder node named by its serial, as a child listed in
 * ControllerHaController's metadata. Changes made through setters set bits in dirtyMask0, and
 * WriteXml uses them to emit either all attributes or, with WriteXmlOption.Dirty, just the changed
 * ones. LoadFromXml copies known attributes into fields and keeps unknown ones in xtraProperty. It
 * then creates each child element through ClassFactory and loads it recursively. MakeRn builds the
 * relative name from the serial, following the pattern in Meta.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
	public class ControllerOperationalVersionHolder : FenvezoManagedObject
	{
		
		// Local masks to track if the property is changed and requires updation
		private const uint FLD_MASK0_CHILDACTION = 0x10u;
		/// <summary>
		/// Bits 0x01 to 0x08 are already tested by WriteXml for dn, rn, status and extra
		/// properties, so class-specific fields start at 0x10.
		/// </summary>
		private const uint FLD_MASK0_SERIAL = 0x20u;
		/// <summary>
		/// 0x0F | 0x10 | 0x20 = 0x3F, so MarkDirty flags every field WriteXml can emit in Dirty
		/// mode.
		/// </summary>
		private const uint FLD_MASK0 = 0x0Fu |
		                               FLD_MASK0_CHILDACTION |
		                               FLD_MASK0_SERIAL;


		// Property Metadata
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Readonly, 0x0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Readonly, 0x0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Readonly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Naming access: serial is the value substituted into the "OpVersHolder-[Serial]" pattern
		/// of Meta.
		/// </summary>
		public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, 0x1u, 0x01FEu, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// No child classes are listed, and the only privilege given is read-only.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("ControllerOperationalVersionHolder", "controllerOperationalVersionHolder", "OpVersHolder-[Serial]", _VersionMeta.Version312b, UcsMoMeta.AccessType.NamingMO, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] {  DnMeta,
  RnMeta,
  SaclMeta,
  SerialMeta,
  StatusMeta } );


		private string childAction;
		private string sacl;
		private string serial;
        public static string[] AccessPrivilege = new string[] { "read-only" };

		#region Property Definition
		public override void MarkDirty()
		{
			// Replaces any previous bits instead of adding to them.
			dirtyMask0 = FLD_MASK0;
		
		}
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
						
			set
			{
				// Flags childAction on every assignment, whether or not the value changes.
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
				
			}
		}
		
		/// <summary>
		/// No setter, so sacl comes only from LoadFromXml, and WriteXml writes it only for
		/// WriteXmlOption.Default.
		/// </summary>
		public string Sacl
		{
			get
			{
				return sacl;
			}
		}
		
		public string Serial
		{
			get
			{
				return serial;
			}
						
			set
			{
				// Changing the serial here does not rebuild rn or dn; only bit 0x20 is set, so a
				// Dirty write sends serial alone.
				dirtyMask0 |= FLD_MASK0_SERIAL;
				serial = value;
				
			}
		}
		
		#endregion
		
	
		public void AddChild(ManagedObject mo)
		{
			// Throws InvalidCastException when mo is not a UcsBase.
			child.Add((UcsBase)mo);
		}
				
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
		{
			WriteXml(w, "controllerOperationalVersionHolder", option);
		}


		/// <summary>
		/// Worked case: after only the Serial setter runs, dirtyMask0 holds 0x20, and a Dirty write
		/// emits the element with just the serial attribute plus any childWriteXml output. Every
		/// option except Dirty writes all attributes, but sacl needs Default.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
		{
			// Requested for a partial xml with only changed properties
			if ( option == WriteXmlOption.Dirty && !this.IsDirty())
				return;
			
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
				w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01u) != 0)
				w.WriteAttributeString("dn", dn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02u) != 0)
				w.WriteAttributeString("rn", rn);
			if (option == WriteXmlOption.Default)
				w.WriteAttributeString("sacl", sacl);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SERIAL) != 0)
				w.WriteAttributeString("serial", serial);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04u) != 0)
				w.WriteAttributeString("status", status);
			// Extra properties go out together under bit 0x08, with their first letter lowered
			// back to the XML form.
			if (option != WriteXmlOption.Dirty || ( dirtyMask0 & 0x08u ) != 0)
			{
				foreach(string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}

			// Call base classes in case they provide properties
			childWriteXml(w, option);
			
			w.WriteEndElement();
		
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before MoveToNextAttribute, since once the reader sits on an attribute
			// IsEmptyElement no longer refers to this element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch ( r.Name ) {
                        
				case "childAction":
				    childAction = r.Value;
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
				case "serial":
				    serial = r.Value;
				    break;
				case "status":
				    status = r.Value;
				    break;
default:
    // Stored with the first letter raised, e.g. "fooBar" becomes key "FooBar"; WriteXml reverses
    // this.
    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
    break;
			           }
                   }
			       catch {
                   xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
               }
			}
			// Read the children nodes
			if (isEmpty) return;
			
			// Children are listed before loading. The first end tag seen ends this element, since
			// each child's LoadFromXml shown here reads through its own end tag.
			while ( r.Read() )
			{
				if ( r.NodeType == XmlNodeType.EndElement )
					return;
				if ( r.NodeType == XmlNodeType.Element )
				{
					UcsBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, handle);
				}
			}
		
		}
		
		public static string MakeRn(string serial)
		{
			// For serial "ABC" this returns "OpVersHolder-ABC", matching Meta's pattern; a null
			// serial gives "OpVersHolder-".
			return string.Format("OpVersHolder-{0}", serial);
		}
		
		
	}
}
