using System.Xml;
using Calranex.Ucs.Core;



namespace Calranex.Fenvezo
{
public class AdaptorEthWorkQueueProfile : FenvezoManagedObject
{
	public static readonly UcsPropertyMeta CountMeta = null;
	public static readonly UcsPropertyMeta DnMeta = null;
	public static readonly UcsPropertyMeta RingSizeMeta = null;
	public static readonly UcsPropertyMeta RnMeta = null;
	public static readonly UcsPropertyMeta SaclMeta = null;
	public static readonly UcsPropertyMeta StatusMeta = null;

	public static readonly UcsMoMeta Meta = null;

	/// <summary>
	/// Bits 4-6 belong to this class; bits 0-3 are tested as literals in WriteXml.
	/// </summary>
	private const uint FLD_MASK0_CHILDACTION = 1u << 4;
	private const uint FLD_MASK0_COUNT = 1u << 5;
	private const uint FLD_MASK0_RINGSIZE = 1u << 6;

	/// <summary>
	/// Covers bits 0-6, so MarkDirty flags every field, including the dn, rn, status and
	/// extra-property bits 1, 2, 4 and 8.
	/// </summary>
	private const uint FLD_MASK0 = 127u;

	
	private string childAction;

	/// <summary>
	/// A property that represents the creation order between a set of Adapter Ethernet - Tx
	/// queues. A range of numbers that indicates the number of Adapter Ethernet - Tx queues
	/// that should be created. Valid range is 1 - 1000.
	/// </summary>
	///
	private ushort count;

	/// <summary>
	/// A property that controls the number of descriptors the queue uses. The hardware writes to
	/// host memory and generates a receive completion.
	/// </summary>
	///
	private ushort ringSize;

	/// <summary>
	/// Security check read.
	/// It will be a valid SACL definition.
	/// IGNORE, inherit SACL, each SACL mcan be negated using '!' or NOT.
	/// Other supported SACL strings "none|del|mod|addchild|cascade|'!none|!del|!mod|!addchild|!cascade'
	/// SACL string would look some thing like given below.
	/// 1."none,del"For example aaaUser - SACL = none, del
	/// 2."none,del,addchild,!mod"
	/// For example for sysdebugMEpLog :
	/// SACL = none, del , addchild,!mod Which means IGNORE,
	/// inherit SACL : "none, del , addchild, and not mod These will be applied to its children as
	/// SACL = none, del , addchild child object's individual SACL
	/// would be local SACL of the object & the inherited SACL The net SACL will be Effective SACL
	/// for a MO A & net SACL of A & its inherited SACL will be effective SACL for MO A's child B
	/// net SACL of B & its inherited SACL will be effective SACL for MO B's child C and so on.
	/// </summary>
	///
	private string sacl;

	public static string[] AccessPrivilege;

	#region Property accessors
	/// <summary>
	/// Marks every field changed, so the next DirtyOnly write sends them all except sacl.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}

	protected internal string ChildAction {
		get { return this.childAction; }

		set { 
			dirtyMask0 |= FLD_MASK0_CHILDACTION;
			this.childAction = value;
		}
 	}


	public ushort Count {
		get { return this.count; }

		set { 
			dirtyMask0 |= FLD_MASK0_COUNT;
			this.count = value;
		}
 	}


	public ushort RingSize {
		get { return this.ringSize; }

		set { 
			dirtyMask0 |= FLD_MASK0_RINGSIZE;
			this.ringSize = value;
		}
 	}

	public string Sacl {
		get { return this.sacl; }
 	}


	#endregion

	#region Constructor

	public AdaptorEthWorkQueueProfile()
	{
	}

	static AdaptorEthWorkQueueProfile()
	{
		// The 1-1000 range lives only in this metadata; the Count setter stores any ushort up to
		// 65535.
		CountMeta = new UcsPropertyMeta("Count", "count", typeof (ushort), 
			_VersionMeta.Version101e, 
			UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] { "1-1000"
						});

		DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), 
			_VersionMeta.Version101e, 
			UcsPropertyMeta.AccessType.Naming, 0x0u, 0x100u, null, new string[] {}, new string[] { "0-4294967295"
						});

		RingSizeMeta = new UcsPropertyMeta("RingSize", "ringSize", typeof (ushort), 
			_VersionMeta.Version101e, 
			UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] { "64-4096"
						});

		RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), 
			_VersionMeta.Version101e, 
			UcsPropertyMeta.AccessType.Naming, 0x0u, 0x100u, null, new string[] {}, new string[] { "0-4294967295"
						});

		SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof (string), 
			_VersionMeta.Version302a, 
			UcsPropertyMeta.AccessType.Naming, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295"
						});

		StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), 
			_VersionMeta.Version101e, 
			UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"
						});

		string[] containedList = {};
		string[] privileges = {"admin","ls-config-policy","ls-network","ls-server-policy",  };
		// The "eth-work-q" name here must match what MakeRn returns.
		Meta = new UcsMoMeta("AdaptorEthWorkQueueProfile", "adaptorEthWorkQueueProfile", "eth-work-q", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, containedList, privileges, new UcsPropertyMeta[] {CountMeta, DnMeta, RingSizeMeta, RnMeta, SaclMeta, StatusMeta});
		AccessPrivilege = new string[] {"admin","ls-config-policy","ls-network","ls-server-policy",  };
	}

	#endregion

	#region Methods

	public void AddChild(ManagedObject mo)
	{
		base.child.Add((UcsBase) mo);
	}
	/// <summary>
	/// Writes this MO attributes in XML format to the specified XmlWriter. Attributes are written
	/// as name-value pairs. Values are XML encoded before writing.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
	{
		WriteXml(w, "adaptorEthWorkQueueProfile", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
	{
		// An unchanged object under DirtyOnly writes no element at all, so none of its children
		// are written either.
		if (option == WriteXmlOption.DirtyOnly && !IsDirty())
			return;

		w.WriteStartElement(localName);
		if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u)
			w.WriteAttributeString("childAction", this.childAction == null ? "" : this.childAction);
		// Invariant culture keeps the number free of culture-specific formatting.
		if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_COUNT) != 0u)
			w.WriteAttributeString("count", this.count.ToString(System.Globalization.CultureInfo.InvariantCulture));
		if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1u) != 0u)
			w.WriteAttributeString("dn", this.dn == null ? "" : this.dn);
		if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_RINGSIZE) != 0u)
			w.WriteAttributeString("ringSize", this.ringSize.ToString(System.Globalization.CultureInfo.InvariantCulture));
		if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2u) != 0u)
			w.WriteAttributeString("rn", this.rn == null ? "" : this.rn);
		// Sacl has no setter and no dirty bit, so it is written only in Normal mode, never under
		// DirtyOnly.
		if (option == WriteXmlOption.Normal)
			w.WriteAttributeString("sacl", this.sacl == null ? "" : this.sacl);
		if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4u) != 0u)
			w.WriteAttributeString("status", this.status == null ? "" : this.status);

		if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8u) != 0u)
			foreach (string key in this.xtraProperty.Keys) {
				w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
			}
		base.childWriteXml(w, option);
		w.WriteEndElement();
	}

	/// <summary>
	/// Gets called by the framework to initialize MO from XML
	/// </summary>
	public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
	{
		// Read before the attribute loop moves off the element node, because on an attribute node
		// IsEmptyElement reports false and child parsing would then run past an empty element.
		bool isEmpty = r.IsEmptyElement;
		base.SetHandle(handle);
		while (r.MoveToNextAttribute()) {
			try {
				// Fields are set directly, not through the properties, so loaded values leave the
				// dirty mask untouched.
				switch (r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;

					case "count":
						// A value outside 0-65535 or not a number throws here, leaving count as it
						// was and keeping the raw string in xtraProperty.
						this.count = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;

					case "dn":
						this.dn = r.Value;
						break;

					case "ringSize":
						this.ringSize = System.Xml.XmlConvert.ToUInt16(r.Value);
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
			catch {
				// The name is stored upper-cased first, and WriteXml lowers it again, so unknown
				// attributes round-trip under their original name.
				xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
			}
		}
		if (isEmpty)
			return;

		// The first EndElement ends the loop, so each child's LoadFromXml must consume through its
		// own end tag.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement)
				break;

			if (r.NodeType == XmlNodeType.Element) {
				UcsBase ucsBaseChild = ClassFactory.CreateObject(r.Name);
				child.Add(ucsBaseChild);
				ucsBaseChild.LoadFromXml(r, handle);
			}
		}
	}

	public static string MakeRn()
	{
		string rn = "eth-work-q";

		return rn;
	}
	#endregion
}

}
