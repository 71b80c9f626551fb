/*
 * Describes one connection definition keyed by a policy name, and carries a read-only usnicCount
 * and sacl. The policy name is the only settable property and sets its own dirty bit, so Dirty
 * writes can send it alone. The static MakeRn builds the relative name from that policy name with
 * a fixed prefix. LoadFromXml reads the attributes and child elements, and WriteXml emits them,
 * filtered by dirtyMask0 when the option is Dirty. Attributes that are unknown or fail to parse
 * survive a round trip through xtraProperty.
 */
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo {
	public class AdaptorUsnicConnDef : FenvezoManagedObject {
		/// <summary>
		/// 0x10 | 0x20 | 0xF = 0x3F. Bits 0–3 gate dn, rn, status and the extra properties, bit 4
		/// gates childAction and bit 5 gates conPolicyName.
		/// </summary>
		private const uint FLD_MASK0 = FLD_MASK0_CHILDACTION
			 | FLD_MASK0_CONPOLICYNAME | 0xFU;
		private const uint FLD_MASK0_CHILDACTION = 0x1U << 4;
		private const uint FLD_MASK0_CONPOLICYNAME = 0x1U << 5;

		public static readonly Calranex.Ucs.Core.UcsPropertyMeta ConPolicyNameMeta;
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta;
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta UsnicCountMeta;

		public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;

		private string childAction;
		private string conPolicyName;
		private string sacl;
		private uint usnicCount;

		public static string[] AccessPrivilege;

		/// <summary>
		/// Sets all six bits, so a following Dirty write includes conPolicyName and childAction as
		/// well as the base attributes.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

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
		/// Setting this sets bit 5. A Dirty write after only this change emits conPolicyName and
		/// nothing else.
		/// </summary>
		public string ConPolicyName {
			get {
				return this.conPolicyName;
			}
			set {
				this.conPolicyName = value;
				dirtyMask0 |= FLD_MASK0_CONPOLICYNAME;
			}
		}

		public string Sacl {
			get {
				return this.sacl;
			}
		}

		/// <summary>
		/// No setter and no dirty bit. The value comes only from LoadFromXml, and only an All write
		/// emits it.
		/// </summary>
		public uint UsnicCount {
			get {
				return this.usnicCount;
			}
		}

		public AdaptorUsnicConnDef() {
		}

		/// <pre>
		/// <paramref name="mo"/>- Child ManagedObject to be added.
		/// </pre>
		/// <summary>
		/// Adds a child ManagedObject to the AdaptorUsnicConnDef object.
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
			WriteXml(w, "adaptorUsnicConnDef", option);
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
			// With the Dirty option and a clean object, no element is written.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
				{
					w.WriteAttributeString("childAction", childAction);
				}
			}
			// Written by every non-Dirty option, or by Dirty once the ConPolicyName setter or
			// MarkDirty has set bit 5.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CONPOLICYNAME) != 0)) {
				{
					w.WriteAttributeString("conPolicyName", conPolicyName);
				}
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1U) != 0)) {
				{
					w.WriteAttributeString("dn", dn);
				}
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1U << 1) != 0)) {
				{
					w.WriteAttributeString("rn", rn);
				}
			}
			// Like usnicCount below, sacl is written only by the All option.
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
					w.WriteAttributeString("usnicCount", System.Xml.XmlConvert.ToString(usnicCount));
				}
			}
			// All extra properties share bit 3 and are written with their first letter lowered.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1U << 3) != 0)) {
				foreach(string key in xtraProperty.Keys) {
					w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			childWriteXml(w, option);

			w.WriteEndElement();
		}

		/// <pre>
		/// <paramref name="r"/>- XmlReader instance.
		/// <paramref name="handle"/>- Parent handle.
		/// </pre>
		/// <summary>
		/// Loads this AdaptorUsnicConnDef and its children from XmlReader.
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle=null) {
			// Captured before the attribute walk, because IsEmptyElement is false once the reader
			// sits on an attribute.
			bool isEmpty = r.IsEmptyElement;

			SetHandle(handle);

			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							childAction = r.Value;
							break;

						case "conPolicyName":
							// Loading assigns the field directly, so no dirty bit is set; a Dirty
							// write straight after loading emits nothing unless IsDirty is true
							// for some other reason.
							conPolicyName = r.Value;
							break;

						case "dn":
							this.dn = r.Value;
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

						case "usnicCount":
							// Text outside the uint range, such as "-5", makes ToUInt32 throw. The
							// catch below keeps it under the FirstCharUpper name instead.
							usnicCount = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;

						default:
							xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// Parse failures end up alongside unknown attributes, so WriteXml still emits
					// their raw text.
					xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			if (isEmpty) {
				return;
			}

			// Loads nested elements until the first EndElement. Each child is created by element
			// name, added first and then given the same handle.
			while (r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					break;
				}
				if (r.NodeType != System.Xml.XmlNodeType.Element) {
					continue;
				}

				UcsBase childObject = ClassFactory.CreateObject(r.Name);
				child.Add(childObject);
				childObject.LoadFromXml(r, handle);
			}
		}

		/// <pre>
		/// <paramref name="conPolicyName"/> Name property for RN.
		/// <returns>
		/// Rn for this MO instance.
		/// </returns>
		/// </pre>
		/// <summary>
		/// Method creates Relative Name using the naming properties
		/// </summary>
		new public static string MakeRn(string conPolicyName) {
			// MakeRn("eth0") gives "usnic-conn-def-eth0", which follows the
			// "usnic-conn-def-[ConPolicyName]" pattern in Meta. The input is not checked against
			// ConPolicyNameMeta's pattern.
			var retRn = "usnic-conn-def-" + conPolicyName;
			return retRn;
		}

		static AdaptorUsnicConnDef() {
			// The naming property's pattern allows 1 to 16 characters from letters, digits, '-',
			// '.', ':' and '_'.
			ConPolicyNameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ConPolicyName", "conPolicyName", typeof(string),
				_VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.nAming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}",
				new string[] {}, new string[] {"0-4294967295"}
	 );
			DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string),
				_VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.readOnly, 0, 256, null,
				new string[] {}, new string[] {"0-4294967295"}
	 );
			RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string),
				_VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.readOnly, 0, 256, null,
				new string[] {}, new string[] {"0-4294967295"}
	 );
			SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string),
				_VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.readOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
				new string[] {}, new string[] {"0-4294967295"}
	 );
			StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string),
				_VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.readWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
				new string[] {}, new string[] {"0-4294967295"}
	 );
			UsnicCountMeta = new Calranex.Ucs.Core.UcsPropertyMeta("UsnicCount", "usnicCount", typeof(uint),
				_VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.readOnly, null, null, null,
				new string[] {}, new string[] {"0-4294967295"}
	 );

			// Meta lists six property metas and the five privileges that AccessPrivilege repeats
			// below.
			Meta = new Calranex.Ucs.Core.UcsMoMeta("AdaptorUsnicConnDef", "adaptorUsnicConnDef", "usnic-conn-def-[ConPolicyName]",
				_VersionMeta.Version221b, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] {"AdaptorEthCompQueueProfile", "AdaptorEthFailoverProfile", "AdaptorEthInterruptProfile", "AdaptorEthInterruptScalingProfile", "AdaptorEthOffloadProfile", "AdaptorEthRecvQueueProfile", "AdaptorEthWorkQueueProfile", "AdaptorExtIpV6RssHashProfile", "AdaptorIpV4RssHashProfile", "AdaptorIpV6RssHashProfile", "AdaptorRssProfile"}, new string[] {"admin", "ls-compute", "ls-config", "ls-server", "read-only"}, 
				new UcsPropertyMeta[] { ConPolicyNameMeta, DnMeta, RnMeta, SaclMeta, StatusMeta, UsnicCountMeta }
	 );

			AccessPrivilege = new string[] {"admin", "ls-compute", "ls-config", "ls-server", "read-only"};
		}
	}
}
