/*
 * Models a named reference object that is serialized to and loaded from XML. The static
 * constructor registers descriptors for six properties and an object descriptor with the rn
 * template "nf-exporter-ref-[Name]". The Name and ChildAction setters mark bits in dirtyMask0,
 * which WriteXml checks in Dirty mode; peerDn and sacl have no bit and are written only under All.
 * LoadFromXml reads known attributes into fields, keeps the rest in xtraProperty, then loads
 * nested elements as children built by ClassFactory.
 */
using Calranex.Ucs.Core;
using System;

namespace Calranex.Fenvezo
{
	///<summary>
	/// Summary for SwNFExporterRef UcsMoMeta managed object.
	///</summary>
	public class SwNFExporterRef : FenvezoManagedObject
	{
		#region fields.
		/// <summary>
		/// Six bits, 0 to 5, one per tracked attribute; FLD_MASK0 combines them to 0x3F.
		/// </summary>
		private const uint FLD_MASK0_DN = 1u << 0;
		private const uint FLD_MASK0_RN = 1u << 1;
		private const uint FLD_MASK0_STATUS = 1u << 2;
		private const uint FLD_MASK0_XTRAPROPERTY = 1u << 3;
		private const uint FLD_MASK0_CHILDACTION = 1u << 4;
		private const uint FLD_MASK0_NAME = 1u << 5;
		private const uint FLD_MASK0 = FLD_MASK0_DN 
				| FLD_MASK0_RN
				| FLD_MASK0_STATUS
				| FLD_MASK0_XTRAPROPERTY
				| FLD_MASK0_CHILDACTION 
				| FLD_MASK0_NAME
				;

		private string childAction;
		private string name;
		private string peerDn;
		private string sacl;
		#endregion

		#region constructors

		/// <summary>
		/// Assigns each static readonly descriptor exactly once, before the type's first use.
		/// </summary>
		static SwNFExporterRef()
		{
			UcsVersion   DnMask0 = _VersionMeta.Version221b;		
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string),
					DnMask0, 
					UcsPropertyMeta.AccessType.Internal, 
					0, 256, null, new string[] {}, new string[] {@"0-4294967295"});

			UcsVersion   NameMask0 = _VersionMeta.Version221b;		
			// Name has Naming access and fills [Name] in the rn template; its pattern allows 1 to
			// 16 characters from letters, digits and - . : _.
			NameMeta = new UcsPropertyMeta("Name", "name", 
					typeof(string),
					NameMask0, 
					UcsPropertyMeta.AccessType.Naming, 
					null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {@"0-4294967295"});

			UcsVersion   PeerDnMask0 = _VersionMeta.Version221b;		
			PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string),
					PeerDnMask0, 
					UcsPropertyMeta.AccessType.Internal, 
					0, 256, null, new string[] {}, new string[] {@"0-4294967295"});

			UcsVersion   RnMask0 = _VersionMeta.Version221b;		
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string),
					RnMask0, 
					UcsPropertyMeta.AccessType.Internal, 
					0, 256, null, new string[] {}, new string[] {@"0-4294967295"});

			// Sacl is bound to Version302a, unlike the other properties, which use Version221b.
			UcsVersion   SaclMask0 = _VersionMeta.Version302a;		
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", 
					typeof(string),
					SaclMask0, 
					UcsPropertyMeta.AccessType.Internal, 
					null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {@"0-4294967295"});

			UcsVersion   StatusMask0 = _VersionMeta.Version221b;		
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string),
					StatusMask0, 
					UcsPropertyMeta.AccessType.ReadOnly, 
					null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {@"0-4294967295"});

			UcsVersion   SwNFExporterRefVersion = _VersionMeta.Version221b;

			// The rn template agrees with MakeRn, so name "e1" yields "nf-exporter-ref-e1".
			Meta = new UcsMoMeta("SwNFExporterRef", "swNFExporterRef", "nf-exporter-ref-[Name]", 
					SwNFExporterRefVersion,  UcsMoMeta.AccessType.ReadWrite, 
					new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] { 
					DnMeta
				, NameMeta
				, PeerDnMeta
				, RnMeta
				, SaclMeta
				, StatusMeta
				 });
		}
		#endregion

		#region accessors and mutators.

		/// <summary>
		/// Sets all six tracked bits by assignment, so dirty-mode output includes every tracked
		/// attribute.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
			set
			{
				// Bits only accumulate here; nothing in this class clears them.
				this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}

		public string PeerDn
		{
			get
			{
				return this.peerDn;
			}
		}

		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}

		#endregion

		#region methods.

		/// <summary>
		/// Throws InvalidCastException if mo is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "swNFExporterRef", option);
		}

		/// <summary>
		/// In Dirty mode with IsDirty false, nothing is written at all. Tracked attributes are
		/// skipped only when in Dirty mode with their bit clear; peerDn and sacl need the mode to
		/// be exactly All.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) 
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0) 
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) 
			{
				w.WriteAttributeString("name", this.name);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("peerDn", this.peerDn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0) 
			{
				w.WriteAttributeString("rn", this.rn);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("sacl", this.sacl);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0) 
			{
				w.WriteAttributeString("status", this.status);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0) 
			{
				// Keys, stored on load through FirstCharUpper, are written back through
				// FirstCharLower.
				foreach(string key in this.xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key),
							this.xtraProperty[key]);
				}
			}
			// Child elements follow all attributes, because no attribute can be written after
			// child content begins.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
		{
			// Must be read while still on the element node; on attribute nodes IsEmptyElement
			// reports false.
			bool isEmpty = r.IsEmptyElement;
			base.SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Unknown names go to the default branch and any exception is caught, so both
					// unknown attributes and failed reads end up in xtraProperty.
					switch (r.Name)
					{
					case "childAction":
						this.childAction = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "name":
						this.name = r.Value;
						break;
					case "peerDn":
						this.peerDn = r.Value;
						break;
					case "rn":
						this.rn = r.Value;
						break;
					case "sacl":
						this.sacl = r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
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

			// A self-closing element has no end tag, so reading on would take nodes belonging to
			// the parent.
			if (isEmpty)
			{
				return;
			}

			// Each nested element becomes a child loaded recursively; the child's load consumes
			// through its end tag, so the first EndElement reached here is this element's own.
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType == System.Xml.XmlNodeType.Element)
				{
					UcsBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, handle);
				}
			}
		}
		#endregion

		#region naming functions

		/// <summary>
		/// MakeRn("e1") returns "nf-exporter-ref-e1"; no pattern check is applied to name.
		/// </summary>
		public static string MakeRn(string name)
		{
			return String.Format("nf-exporter-ref-{0}", name);
		}

		#endregion
		#region Property Meta

		public static readonly UcsPropertyMeta DnMeta;

		public static readonly UcsPropertyMeta NameMeta;

		public static readonly UcsPropertyMeta PeerDnMeta;

		public static readonly UcsPropertyMeta RnMeta;

		public static readonly UcsPropertyMeta SaclMeta;

		public static readonly UcsPropertyMeta StatusMeta;

		#endregion

		#region Mo Meta

		public static readonly UcsMoMeta Meta;

		#endregion

		#region Access Privileges

		/// <summary>
		/// Mirrors the privilege array given to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "read-only" };

		#endregion

	}
}
