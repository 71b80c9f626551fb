/*
 * Holds a read-only set of uplink port counters (crc, frameTx, inRange, tooLong, tooShort) plus
 * portId and sacl, and moves them to and from XML. LoadFromXml fills the private fields from
 * attributes, routes unknown or unparsable attributes into xtraProperty, and then builds child
 * objects from nested elements. WriteXml serializes the same data back. Under the Dirty option it
 * writes only the attributes whose bit is set in dirtyMask0. The counters have no dirty bit, so
 * only an All write emits them. The static constructor builds the property and class metadata
 * once, before the type is first used.
 */
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo {
	public class AdaptorUplinkPortStats : FenvezoManagedObject {
		/// <summary>
		/// Same text as the single entry in the value list that PortIdMeta is given.
		/// </summary>
		public const string PORT_ID_N_A = "N/A";

		/// <summary>
		/// All dirty bits OR'd together: 0x10 | 0xF = 0x1F. In WriteXml, bits 0–3 gate dn, rn,
		/// status and the extra properties, and bit 4 gates childAction.
		/// </summary>
		private const uint FLD_MASK0 = FLD_MASK0_CHILDACTION
			 | 0xFU;
		/// <summary>
		/// Sits just above the four low bits, which WriteXml tests for dn, rn, status and the extra
		/// properties.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 0x1U << 4;

		public static readonly Calranex.Ucs.Core.UcsPropertyMeta CrcMeta;
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta FrameTxMeta;
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta InRangeMeta;
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta PortIdMeta;
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta;
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta TooLongMeta;
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta TooShortMeta;

		public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;

		private string childAction;
		private uint crc;
		private uint frameTx;
		private uint inRange;
		private string portId;
		private string sacl;
		private uint tooLong;
		private uint tooShort;

		public static string[] AccessPrivilege;

		/// <summary>
		/// Overwrites the mask with every bit, so a later Dirty write emits childAction, dn, rn,
		/// status and all extra properties. The counters, portId and sacl still appear only in an
		/// All write.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Hides the inherited member. The setter sets bit 4 so that a Dirty write includes
		/// childAction.
		/// </summary>
		new protected internal string ChildAction {
			get {
				return childAction;
			}
			set {
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
			}
		}

		/// <summary>
		/// Has no setter and no dirty bit. LoadFromXml is the only code here that assigns the
		/// counter fields behind these properties.
		/// </summary>
		public uint Crc {
			get {
				return this.crc;
			}
		}

		public uint FrameTx {
			get {
				return this.frameTx;
			}
		}

		public uint InRange {
			get {
				return this.inRange;
			}
		}

		public string PortId {
			get {
				return this.portId;
			}
		}

		public string Sacl {
			get {
				return this.sacl;
			}
		}

		public uint TooLong {
			get {
				return this.tooLong;
			}
		}

		public uint TooShort {
			get {
				return this.tooShort;
			}
		}

		public AdaptorUplinkPortStats() {
		}

		/// <pre>
		/// <paramref name="mo"/>- Child ManagedObject to be added.
		/// </pre>
		/// <summary>
		/// Adds a child ManagedObject to the AdaptorUplinkPortStats object.
		/// </summary>
		public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}

		/// <pre>
		/// <paramref name="w"/>- XmlWriter instance.
		/// <paramref name="option"/>- WriteXml option.
		/// </pre>
		/// <summary>
		/// Method writes this managed object into XML string format.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "adaptorUplinkPortStats", option);
		}

		/// <pre>
		/// <paramref name="w"/>- XmlWriter instance.
		/// <paramref name="localName"/>- xml tag name
		/// <paramref name="option"/>- WriteXml option.
		/// </pre>
		/// <summary>
		/// Method writes this managed object into XML string format.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.All) {
			// A Dirty write of an object with no dirty state emits nothing at all, not even an
			// empty element.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);

			// Every option other than Dirty writes this attribute; Dirty writes it only when its
			// mask bit is set.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
				{
					w.WriteAttributeString("childAction", childAction);
				}
			}
			// Attributes gated only on All are skipped by Dirty and by every other non-All option.
			if (option == WriteXmlOption.All) {
				{
					// XmlConvert gives culture-invariant digits, for example 4294967295 for the
					// largest uint, which LoadFromXml's ToUInt32 reads back.
					w.WriteAttributeString("crc", System.Xml.XmlConvert.ToString(crc));
				}
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1U) != 0)) {
				{
					w.WriteAttributeString("dn", dn);
				}
			}
			if (option == WriteXmlOption.All) {
				{
					w.WriteAttributeString("frameTx", System.Xml.XmlConvert.ToString(frameTx));
				}
			}
			if (option == WriteXmlOption.All) {
				{
					w.WriteAttributeString("inRange", System.Xml.XmlConvert.ToString(inRange));
				}
			}
			if (option == WriteXmlOption.All) {
				{
					w.WriteAttributeString("portId", portId);
				}
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1U << 1) != 0)) {
				{
					w.WriteAttributeString("rn", rn);
				}
			}
			if (option == WriteXmlOption.All) {
				{
					w.WriteAttributeString("sacl", sacl);
				}
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1U << 2) != 0)) {
				{
					w.WriteAttributeString("status", status);
				}
			}
			if (option == WriteXmlOption.All) {
				{
					w.WriteAttributeString("tooLong", System.Xml.XmlConvert.ToString(tooLong));
				}
			}
			if (option == WriteXmlOption.All) {
				{
					w.WriteAttributeString("tooShort", System.Xml.XmlConvert.ToString(tooShort));
				}
			}
			// Bit 3 gates all extra properties as one group. Each key has its first letter lowered
			// back to attribute form.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1U << 3) != 0)) {
				foreach(string key in xtraProperty.Keys) {
					w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// Children are written inside this element, after all the attributes, using the same
			// option.
			childWriteXml(w, option);

			w.WriteEndElement();
		}

		/// <pre>
		/// <paramref name="r"/>- XmlReader instance.
		/// <paramref name="handle"/>- Parent handle.
		/// </pre>
		/// <summary>
		/// Loads this AdaptorUplinkPortStats and its children from XmlReader.
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle=null) {
			// Read before moving onto the attributes, because on an attribute node IsEmptyElement
			// reports false. A self-closing element then returns after the attributes instead of
			// entering the Read loop.
			bool isEmpty = r.IsEmptyElement;

			SetHandle(handle);

			// Known names fill fields, dn, rn or status. Any other name is kept in xtraProperty,
			// keyed by its name passed through FirstCharUpper.
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							childAction = r.Value;
							break;

						case "crc":
							// ToUInt32 throws on text such as "-1" or "4294967296". The catch
							// below then stores the raw text in xtraProperty and leaves crc
							// unchanged.
							crc = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;

						case "dn":
							this.dn = r.Value;
							break;

						case "frameTx":
							frameTx = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;

						case "inRange":
							inRange = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;

						case "portId":
							portId = r.Value;
							break;

						case "rn":
							this.rn = r.Value;
							break;

						case "sacl":
							sacl = r.Value;
							break;

						case "status":
							status = r.Value;
							break;

						case "tooLong":
							tooLong = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;

						case "tooShort":
							tooShort = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;

						default:
							xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// A failed parse keeps the attribute as an extra property, so WriteXml still
					// emits its raw text.
					xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			if (isEmpty) {
				return;
			}

			// Walks the nested nodes. Text and other non-element nodes are skipped, and the walk
			// stops at the first EndElement it meets.
			while (r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					break;
				}
				if (r.NodeType != System.Xml.XmlNodeType.Element) {
					continue;
				}

				// The child's type comes from its element name. It is added to the list before its
				// own LoadFromXml runs, and it gets the same handle as this object.
				UcsBase childObject = ClassFactory.CreateObject(r.Name);
				child.Add(childObject);
				childObject.LoadFromXml(r, handle);
			}
		}

		/// <pre>
		/// <returns>
		/// Rn for this MO instance.
		/// </returns>
		/// </pre>
		/// <summary>
		/// Method creates Relative Name using the naming properties
		/// </summary>
		new public static string MakeRn() {
			// This class has no naming properties, so the Rn is empty, matching the empty rn
			// pattern in Meta.
			var retRn = "";
			return retRn;
		}

		/// <summary>
		/// Meta lists the ten property metas in alphabetical order; childAction has none. The Sacl
		/// pattern allows up to five comma-separated words from none/del/mod/addchild/cascade. The
		/// Status pattern allows up to four from removed/created/modified/deleted.
		/// </summary>
		static AdaptorUplinkPortStats() {
			CrcMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Crc", "crc", typeof(uint),
				_VersionMeta.Version251a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.readOnly, null, null, null,
				new string[] {}, new string[] {"0-4294967295"}
	 );
			DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string),
				_VersionMeta.Version251a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.readOnly, 0, 256, null,
				new string[] {}, new string[] {"0-4294967295"}
	 );
			FrameTxMeta = new Calranex.Ucs.Core.UcsPropertyMeta("FrameTx", "frameTx", typeof(uint),
				_VersionMeta.Version251a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.readOnly, null, null, null,
				new string[] {}, new string[] {"0-4294967295"}
	 );
			InRangeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InRange", "inRange", typeof(uint),
				_VersionMeta.Version251a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.readOnly, null, null, null,
				new string[] {}, new string[] {"0-4294967295"}
	 );
			PortIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PortId", "portId", typeof(string),
				_VersionMeta.Version251a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.readOnly, null, null, null,
				new string[] {"N/A"}, new string[] {"0-255"}
	 );
			RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string),
				_VersionMeta.Version251a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.readOnly, 0, 256, null,
				new string[] {}, new string[] {"0-4294967295"}
	 );
			SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string),
				_VersionMeta.Version311e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.readOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
				new string[] {}, new string[] {"0-4294967295"}
	 );
			StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string),
				_VersionMeta.Version251a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.readWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
				new string[] {}, new string[] {"0-4294967295"}
	 );
			TooLongMeta = new Calranex.Ucs.Core.UcsPropertyMeta("TooLong", "tooLong", typeof(uint),
				_VersionMeta.Version251a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.readOnly, null, null, null,
				new string[] {}, new string[] {"0-4294967295"}
	 );
			TooShortMeta = new Calranex.Ucs.Core.UcsPropertyMeta("TooShort", "tooShort", typeof(uint),
				_VersionMeta.Version251a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.readOnly, null, null, null,
				new string[] {}, new string[] {"0-4294967295"}
	 );

			Meta = new Calranex.Ucs.Core.UcsMoMeta("AdaptorUplinkPortStats", "adaptorUplinkPortStats", "",
				_VersionMeta.Version251a, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"read-only"}, 
				new UcsPropertyMeta[] { CrcMeta, DnMeta, FrameTxMeta, InRangeMeta, PortIdMeta, RnMeta, SaclMeta, StatusMeta, TooLongMeta, TooShortMeta }
	 );

			// The same single privilege that Meta is built with.
			AccessPrivilege = new string[] {"read-only"};
		}
	}
}
