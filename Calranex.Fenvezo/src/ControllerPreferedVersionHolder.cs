/*
 * Represents the preferred-version holder, a serial-named child listed in ControllerHaController's
 * metadata, which also carries a read-only inUse value. Setters flag changes in dirtyMask0 so that
 * WriteXml with WriteXmlOption.Dirty writes only the flagged attributes, while other options write
 * all of them. LoadFromXml takes known attributes into fields, puts unknown ones into xtraProperty
 * and recursively loads child elements created by ClassFactory. The read-only fields, inUse and
 * sacl, are filled only from XML and written only in Default mode.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
	public class ControllerPreferedVersionHolder : FenvezoManagedObject
	{
		
		/// <summary>
		/// These four strings match the value list in InUseMeta; InUse has no setter, so they serve
		/// for comparing the value read from XML.
		/// </summary>
		public const string IN_USE_FALSE = "false";
		public const string IN_USE_NO = "no";
		public const string IN_USE_TRUE = "true";
		public const string IN_USE_YES = "yes";

		// Local masks to track if the property is changed and requires updation
		private const uint FLD_MASK0_CHILDACTION = 0x10u;
		/// <summary>
		/// Bits below 0x10 are tested by WriteXml for dn, rn, status and extra properties; inUse
		/// and sacl have no bit because they are never written in Dirty mode.
		/// </summary>
		private const uint FLD_MASK0_SERIAL = 0x20u;
		/// <summary>
		/// Equals 0x3F, covering every bit WriteXml checks.
		/// </summary>
		private const uint FLD_MASK0 = 0x0Fu |
		                               FLD_MASK0_CHILDACTION |
		                               FLD_MASK0_SERIAL;


		// Property Metadata
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Readonly, 0x0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta InUseMeta = new UcsPropertyMeta("InUse", "inUse", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Readonly, null, null, null, new string[] { @"false", @"no", @"true", @"yes" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Readonly, 0x0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Readonly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Naming access: the serial fills the "PrefVersHolder-[Serial]" pattern in Meta.
		/// </summary>
		public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, 0x1u, 0x01FEu, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Unlike the operational holder, this class requires admin privilege, and it lists no
		/// child classes.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("ControllerPreferedVersionHolder", "controllerPreferedVersionHolder", "PrefVersHolder-[Serial]", _VersionMeta.Version312b, UcsMoMeta.AccessType.NamingMO, new string[] {  }, new string[] { "admin" }, new UcsPropertyMeta[] {  DnMeta,
  InUseMeta,
  RnMeta,
  SaclMeta,
  SerialMeta,
  StatusMeta } );


		private string childAction;
		private string inUse;
		private string sacl;
		private string serial;
        public static string[] AccessPrivilege = new string[] { "admin" };

		#region Property Definition
		public override void MarkDirty()
		{
			// Overwrites dirtyMask0 with all bits rather than OR-ing them in.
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
				// Sets the bit on every assignment, so even an unchanged value is sent in the next
				// Dirty write.
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
				
			}
		}
		
		/// <summary>
		/// Read-only: inUse is set only by LoadFromXml.
		/// </summary>
		public string InUse
		{
			get
			{
				return inUse;
			}
		}
		
		public string Sacl
		{
			get
			{
				return sacl;
			}
		}
		
		/// <summary>
		/// Assigning the serial sets bit 0x20 only; rn and dn keep their earlier values.
		/// </summary>
		public string Serial
		{
			get
			{
				return serial;
			}
						
			set
			{
				dirtyMask0 |= FLD_MASK0_SERIAL;
				serial = value;
				
			}
		}
		
		#endregion
		
	
		public void AddChild(ManagedObject mo)
		{
			// A mo that is not a UcsBase makes the cast throw InvalidCastException.
			child.Add((UcsBase)mo);
		}
				
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
		{
			WriteXml(w, "controllerPreferedVersionHolder", option);
		}


		/// <summary>
		/// Worked case: with dirtyMask0 = 0x10 and option Dirty, only childAction is written on the
		/// element before childWriteXml. Options other than Dirty write every attribute, and inUse
		/// and sacl are added only when the option is Default.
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
			// Like sacl, inUse is gated on Default, so every other option omits it.
			if (option == WriteXmlOption.Default)
				w.WriteAttributeString("inUse", inUse);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02u) != 0)
				w.WriteAttributeString("rn", rn);
			if (option == WriteXmlOption.Default)
				w.WriteAttributeString("sacl", sacl);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SERIAL) != 0)
				w.WriteAttributeString("serial", serial);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04u) != 0)
				w.WriteAttributeString("status", status);
			// Bit 0x08 covers all extra properties at once; their keys have the first letter
			// lowered, matching the raising done on load.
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
			// Taken before moving to the attributes, because IsEmptyElement reflects the element
			// only while the reader is on it.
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
				case "inUse":
				    inUse = r.Value;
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
    // Keys are stored with a raised first letter, e.g. "fooBar" becomes "FooBar".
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
			
			// The first end tag ends this element's content, because each child's LoadFromXml
			// shown here consumes through its own end tag.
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
			// For serial "ABC" this gives "PrefVersHolder-ABC", matching Meta's naming pattern.
			return string.Format("PrefVersHolder-{0}", serial);
		}
		
		
	}
}
