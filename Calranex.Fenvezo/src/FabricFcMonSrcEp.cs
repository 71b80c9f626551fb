/*
 * Models a named fibre-channel monitor source endpoint and moves it to and from XML. A static
 * constructor builds property and object metadata, including the relative-name pattern that MakeRn
 * reproduces. The property setters and LoadFromXml share one dirty bit mask. Setters set bits,
 * MarkDirty sets every bit, and WriteXml in Dirty mode emits only the attributes whose bits are
 * set. LoadFromXml writes the fields directly, so loading leaves the mask untouched, and it
 * recurses into child elements through ClassFactory.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
	public class FabricFcMonSrcEp : FenvezoManagedObject
	{
		public const string DIRECTION_BOTH = "both";
		public const string DIRECTION_RX = "rx";
		public const string DIRECTION_TX = "tx";
		/// <summary>
		/// Bits 4 to 7 belong to this class's writable fields. WriteXml tests bits 0 to 3 as
		/// literals for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
		private const uint FLD_MASK0_DIRECTION = (uint)1 << 5;
		private const uint FLD_MASK0_NAME = (uint)1 << 6;
		private const uint FLD_MASK0_SESSION = (uint)1 << 7;
		/// <summary>
		/// 0xFF covers bits 0 through 7, which is every bit tested in WriteXml. MarkDirty uses it
		/// to flag all of them at once.
		/// </summary>
		private const uint FLD_MASK0 = 0xFF;
		public static string[] AccessPrivilege = new string[]{"admin", "ext-san-config", "ext-san-policy"};
		
		#region PropertyMeta Static Definition for Calranex.Fenvezo.FabricFcMonSrcEp
		
		public static readonly UcsPropertyMeta DirectionMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta NameMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta SessionMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsPropertyMeta TransportMeta;
		public static readonly UcsPropertyMeta TypeMeta;
		public static readonly UcsMoMeta Meta;
		
		/// <summary>
		/// Runs once before first use and fills the readonly metadata fields. Meta lists all nine
		/// property metas in the same order as the declarations.
		/// </summary>
		static FabricFcMonSrcEp() 
		{
			var directionEnums = new string[] 
			{
				DIRECTION_BOTH,
				DIRECTION_RX,
				DIRECTION_TX,
			};
			// The direction property is limited to the three DIRECTION_* constants through
			// directionEnums rather than a pattern.
			DirectionMeta = new UcsPropertyMeta("Direction", "direction", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, directionEnums, new string[] {"0-4294967295",});

			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});

			// Name is settable only at creation, and the pattern allows 1 to 16 characters from
			// letters, digits, '-', '.', ':' and '_'. For example "mon_1" fits, and a 17-character
			// name does not.
			NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295",});

			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});

			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295",});

			// Session is a uint whose declared range is 1 to 255, unlike the other properties,
			// which carry the full 32-bit range string.
			SessionMeta = new UcsPropertyMeta("Session", "session", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-255",});

			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});

			TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {}, new string[] {"0-4294967295",});

			TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {}, new string[] {"0-4294967295",});

			// The rn pattern "mon-src-[Name]" is the same format that MakeRn builds from a name.
			Meta = new UcsMoMeta("FabricFcMonSrcEp", "fabricFcMonSrcEp", "mon-src-[Name]", _VersionMeta.Version141i, UcsMoMeta.AccessType.Create, new string[]{}, new string[]{"admin", "ext-san-config", "ext-san-policy",}, new UcsPropertyMeta[]{DirectionMeta, DnMeta, NameMeta, RnMeta, SaclMeta, SessionMeta, StatusMeta, TransportMeta, TypeMeta,});
		}
		#endregion
		
		#region Property/Field Definition for Calranex.Fenvezo.FabricFcMonSrcEp
		
		private string direction;
		private string name;
		private string sacl;
		private uint session;
		private string transport;
		private string type;
		private string childAction;
		
		#endregion
		
		#region Property Getter/Setter for Calranex.Fenvezo.FabricFcMonSrcEp
		
		public string Direction
		{
			get { return direction; }
			set { dirtyMask0 |= FLD_MASK0_DIRECTION; direction = value; }
		}
		
		public string Name
		{
			get { return name; }
			set { dirtyMask0 |= FLD_MASK0_NAME; name = value; }
		}
		
		/// <summary>
		/// Sacl, Transport and Type have no setters. They change only through LoadFromXml and are
		/// written only in Normal mode.
		/// </summary>
		public string Sacl
		{
			get { return sacl; }
		}
		
		public uint Session
		{
			get { return session; }
			set { dirtyMask0 |= FLD_MASK0_SESSION; session = value; }
		}
		
		public string Transport
		{
			get { return transport; }
		}
		
		public string Type
		{
			get { return type; }
		}
		
		/// <summary>
		/// Setting ChildAction marks bit 4, so a Dirty write then includes the childAction
		/// attribute.
		/// </summary>
		protected internal string ChildAction
		{
			get { return childAction; }
			set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
		}
		
		#endregion
		
		#region Constructor for Calranex.Fenvezo.FabricFcMonSrcEp
		
		public FabricFcMonSrcEp() 
		{
		}
		
		#endregion
		
		#region public void MarkDirty() 
		
		/// <summary>
		/// Sets every tracked bit, so the next Dirty-mode WriteXml emits every masked attribute.
		/// The Normal-only attributes sacl, transport and type are still left out.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		#endregion
		
		#region WriteXml & LoadFromXml for Calranex.Fenvezo.FabricFcMonSrcEp
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "fabricFcMonSrcEp", option);		
		}
		
		/// <summary>
		/// In Dirty mode each masked attribute is written only if its bit is set. Under any other
		/// option the masked attributes are always written.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// In Dirty mode a clean object produces no element at all, not even an empty one.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) { w.WriteAttributeString("childAction", childAction); }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DIRECTION) != 0) { w.WriteAttributeString("direction", direction); }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) { w.WriteAttributeString("dn", dn); }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) { w.WriteAttributeString("name", name); }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) { w.WriteAttributeString("rn", rn); }
			// Read-only values appear only under Normal. Any other option omits them, including
			// options that write everything else.
			if (option == WriteXmlOption.Normal) { w.WriteAttributeString("sacl", sacl); }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SESSION) != 0) { w.WriteAttributeString("session", XmlConvert.ToString(session)); }
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) { w.WriteAttributeString("status", status); }
			if (option == WriteXmlOption.Normal) { w.WriteAttributeString("transport", transport); }
			if (option == WriteXmlOption.Normal) { w.WriteAttributeString("type", type); }
			// Bit 8 controls all extra properties together. Each key is passed through
			// CoreUtils.FirstCharLower to give the attribute name.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
			{
				foreach (string name in xtraProperty.Keys) { w.WriteAttributeString(CoreUtils.FirstCharLower(name), xtraProperty[name]); }
			}
			// Children are written before the end tag so that they nest inside this element, and
			// they receive the same option.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		/// <summary>
		/// Reads the attributes into fields, then reads child elements until this element's end
		/// tag. The handle is passed down to every child.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// This is captured before moving to the attributes, because IsEmptyElement reflects
			// the element only while the reader is positioned on it.
			var isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			// In the loop, continue moves on to the next attribute after a known name, and break
			// ends only the switch for unknown names.
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
					case "childAction": childAction = r.Value; continue;
					case "direction": direction = r.Value; continue;
					case "dn": dn = r.Value; continue;
					case "name": name = r.Value; continue;
					case "rn": rn = r.Value; continue;
					case "sacl": sacl = r.Value; continue;
					// If the value is not a valid unsigned 32-bit number, XmlConvert throws. The
					// catch below then keeps the raw text as an extra property under the
					// CoreUtils.FirstCharUpper form of the name, for example session="abc".
					case "session": session = System.Xml.XmlConvert.ToUInt32(r.Value); continue;
					case "status": status = r.Value; continue;
					case "transport": transport = r.Value; continue;
					case "type": type = r.Value; continue;
					default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
					}
				}
				catch (Exception)
				{
					// Extra attributes are stored with the same key form as unknown names, so
					// WriteXml can emit them again.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}			
			// A self-closing element has no children and no end tag, so reading further would
			// consume the following sibling nodes.
			if (isEmpty) return;
			
			// Text, whitespace and comments are skipped. The first EndElement reached is this
			// element's own, because each child's LoadFromXml is called on the child element and
			// reads through to that child's end.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				// The child is added before it is loaded, so it is in the list even if its load
				// throws.
				var localMo = ClassFactory.CreateObject(r.Name);
				child.Add(localMo);
				localMo.LoadFromXml(r, handle);
			}
		}
		#endregion
		
		#region static public string MakeRn(string name)
		
		/// <summary>
		/// Builds the rn matching the Meta pattern. For example, name "src1" gives "mon-src-src1".
		/// </summary>
		public static string MakeRn(string name)
		{
			return string.Format("mon-src-{0}", name);
		}
		#endregion
		
		#region public void AddChild(ManagedObject mo)
		/// <summary>
		/// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}
		#endregion
	}
}
