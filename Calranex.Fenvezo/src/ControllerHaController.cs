/*
 * Represents the HaController node as an object that round-trips through XML attributes. Setters
 * record changed fields as bits in dirtyMask0, so WriteXml can emit either every attribute or,
 * with WriteXmlOption.Dirty, only the flagged ones. LoadFromXml fills the fields from an element's
 * attributes and keeps unrecognized attributes in xtraProperty. It then builds each child element
 * through ClassFactory and loads it recursively with the same handle. The static metadata records
 * the allowed values, the fixed naming pattern, the two child class names and the admin privilege.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
	public class ControllerHaController : FenvezoManagedObject
	{
		
		/// <summary>
		/// These four strings match the value list in TrigElectionFlagMeta; the TrigElectionFlag
		/// setter does not check against them, so any string is stored and written as given.
		/// </summary>
		public const string TRIG_ELECTION_FLAG_FALSE = "false";
		public const string TRIG_ELECTION_FLAG_NO = "no";
		public const string TRIG_ELECTION_FLAG_TRUE = "true";
		public const string TRIG_ELECTION_FLAG_YES = "yes";

		// Local masks to track if the property is changed and requires updation
		private const uint FLD_MASK0_CHILDACTION = 0x10u;
		/// <summary>
		/// Bits 0x01, 0x02, 0x04 and 0x08 are tested by WriteXml for dn, rn, status and the whole
		/// extra-property set; class-specific fields take bits from 0x10 up, so another property
		/// would need 0x40 and must also be OR-ed into FLD_MASK0.
		/// </summary>
		private const uint FLD_MASK0_TRIGELECTIONFLAG = 0x20u;
		/// <summary>
		/// 0x0F | 0x10 | 0x20 = 0x3F, the union of every bit WriteXml tests, so after MarkDirty a
		/// Dirty write emits every attribute except sacl.
		/// </summary>
		private const uint FLD_MASK0 = 0x0Fu |
		                               FLD_MASK0_CHILDACTION |
		                               FLD_MASK0_TRIGELECTIONFLAG;


		// Property Metadata
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Readonly, 0x0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Readonly, 0x0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Readonly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta TrigElectionFlagMeta = new UcsPropertyMeta("TrigElectionFlag", "trigElectionFlag", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { @"false", @"no", @"true", @"yes" }, new string[] { "0-4294967295" });

		/// <summary>
		/// The rn pattern "HaController" contains no bracketed property, which is why MakeRn takes
		/// no argument; the two names listed are the version-holder classes defined alongside.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("ControllerHaController", "controllerHaController", "HaController", _VersionMeta.Version312b, UcsMoMeta.AccessType.NamingMO, new string[] { "ControllerOperationalVersionHolder", "ControllerPreferedVersionHolder" }, new string[] { "admin" }, new UcsPropertyMeta[] {  DnMeta,
  RnMeta,
  SaclMeta,
  StatusMeta,
  TrigElectionFlagMeta } );


		private string childAction;
		private string sacl;
		private string trigElectionFlag;
        public static string[] AccessPrivilege = new string[] { "admin" };

		#region Property Definition
		public override void MarkDirty()
		{
			// Assigns rather than ORs, replacing whatever bits were set before.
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
				// Flags the field on every assignment, even when the value is unchanged, so the
				// next Dirty write includes childAction.
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
				
			}
		}
		
		/// <summary>
		/// Has no setter: sacl is filled only by LoadFromXml and is written only with
		/// WriteXmlOption.Default.
		/// </summary>
		public string Sacl
		{
			get
			{
				return sacl;
			}
		}
		
		public string TrigElectionFlag
		{
			get
			{
				return trigElectionFlag;
			}
						
			set
			{
				// Same pattern as ChildAction, using bit 0x20.
				dirtyMask0 |= FLD_MASK0_TRIGELECTIONFLAG;
				trigElectionFlag = value;
				
			}
		}
		
		#endregion
		
	
		public void AddChild(ManagedObject mo)
		{
			// The cast throws InvalidCastException when mo is not a UcsBase; no duplicate check is
			// made before adding.
			child.Add((UcsBase)mo);
		}
				
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
		{
			WriteXml(w, "controllerHaController", option);
		}


		/// <summary>
		/// Worked case: with dirtyMask0 = 0x20 and option Dirty, only trigElectionFlag is written
		/// on the element, followed by whatever childWriteXml writes. Any option other than Dirty
		/// writes every attribute, with sacl added only for Default.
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
			// Tested against Default rather than Dirty, so any other option leaves sacl out.
			if (option == WriteXmlOption.Default)
				w.WriteAttributeString("sacl", sacl);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04u) != 0)
				w.WriteAttributeString("status", status);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TRIGELECTIONFLAG) != 0)
				w.WriteAttributeString("trigElectionFlag", trigElectionFlag);
			// One bit, 0x08, gates all extra properties together. The first character of each key
			// is lowered to undo the raising done in LoadFromXml.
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
			// Captured before moving onto the attributes, because IsEmptyElement describes the
			// element only while the reader is positioned on it.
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
				case "status":
				    status = r.Value;
				    break;
				case "trigElectionFlag":
				    trigElectionFlag = r.Value;
				    break;
default:
    // Unrecognized attributes are kept with the first letter raised, e.g. "fooBar" is stored as
    // key "FooBar" and written back as "fooBar".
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
			
			// Each child is added to the list before it loads itself. The loop stops at the first
			// end tag it reads, which closes this element because the LoadFromXml methods shown
			// here read through their own end tag before returning.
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
		
		public static string MakeRn()
		{
			// Fixed string matching Meta's naming pattern, so every HaController under one parent
			// gets the same rn.
			return "HaController";
		}
		
		
	}
}
