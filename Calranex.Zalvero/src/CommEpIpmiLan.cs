using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
	/// <summary>
	/// IPMI over LAN properties on CMC
	/// </summary>


	public class CommEpIpmiLan : ZalveroManagedObject {
		/// <summary>
		/// Admin role. Can edit all properties that this role is allowed to edit.
		/// </summary>
		public const string PRIV_ADMIN = "admin";
		/// <summary>
		/// Read only role. Can only view data and cannot modify any state.
		/// </summary>
		public const string PRIV_READ_ONLY = "read-only";
		/// <summary>
		/// User role. Can edit all properties this role is allowed to edit viz. faults,logs,policy and power objects.
		/// </summary>
		public const string PRIV_USER = "user";

		/// <summary>
		/// Field-specific flags begin at bit 4 because bits 0 to 3 are the shared dn, rn, status
		/// and extra-properties flags.
		/// </summary>
		private const uint FLD_MASK0_ADMINSTATE = (uint)1u << 4;
		private const uint FLD_MASK0_KEY = (uint)1u << 5;
		private const uint FLD_MASK0_PRIV = (uint)1u << 6;
		/// <summary>
		/// The full mask is 0x0f | 0x10 | 0x20 | 0x40 = 0x7f, which covers every field that a dirty
		/// write can send.
		/// </summary>
		private const uint FLD_MASK0 = (uint)0x0fu
										| FLD_MASK0_ADMINSTATE
										| FLD_MASK0_KEY
										| FLD_MASK0_PRIV
										;

		public static readonly UcsMoMeta Meta = null;

		public static readonly UcsMoMeta ModularMeta = CommEpIpmiLanModular.Meta;

		public static string[] AccessPrivilege = {
																							"admin",
																							"user",
																							"read-only",
																						};
		private string adminState;
		private string childAction;
		private string key;
		private string priv;

		public override void MarkDirty() {
			// After MarkDirty, a dirty write sends adminState, key, priv, dn, rn, status and the
			// extra properties.
			dirtyMask0 = FLD_MASK0;
		}


		/// <summary>
		/// If enabled, IPMI access to the chassis is allowed
		/// Range: Disabled, Enabled
		/// </summary>
		public string AdminState {
			get {
				return adminState;
			}
			set {
				dirtyMask0 |= FLD_MASK0_ADMINSTATE;
				adminState = value;
			}
		}


		/// <summary>
		/// None.
		/// </summary>
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}


		/// <summary>
		/// Unique encryption key for IPMI over LAN
		/// Range: min 1, max 255
		/// </summary>
		public string Key {
			get {
				return key;
			}
			// The key is stored and sent as the given string, with no check of its length against
			// the 1 to 255 range.
			set {
				dirtyMask0 |= FLD_MASK0_KEY;
				key = value;
			}
		}


		/// <summary>
		/// Lowest Privilege allowed for IPMI commands over the LAN media
		/// Range: PRIV_ADMIN, PRIV_READ_ONLY, PRIV_USER
		/// </summary>
		public string Priv {
			get {
				return priv;
			}
			// Nothing checks the value against the three PRIV constants before it is stored.
			set {
				dirtyMask0 |= FLD_MASK0_PRIV;
				priv = value;
			}
		}


		/// <summary>
		/// Adds a child MO to this MO.
		/// </summary>
		/// <param name="mo">The child MO being added.</param>
		public void AddChild(ManagedObject mo) {
			child.Add((UcsBase) mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "commEpIpmiLan", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
				return;
			}

			w.WriteStartElement(localName);
	
			// With Dirty, only the fields that were changed are written, along with any shared
			// fields whose bits are set.
			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_ADMINSTATE)) {
				w.WriteAttributeString("adminState", adminState);
			}
	
	
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
	
	
			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x01u)) {
				w.WriteAttributeString("dn", dn);
			}
	
	
			// When the option is not Dirty, the key is written in every write, including full
			// ones.
			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_KEY)) {
				w.WriteAttributeString("key", key);
			}
	
	
			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_PRIV)) {
				w.WriteAttributeString("priv", priv);
			}
	
	
			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x02u)) {
				w.WriteAttributeString("rn", rn);
			}
	
	
			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x04u)) {
				w.WriteAttributeString("status", status);
			}
	
			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x08u)) {
				// This loop variable hides the key field inside the loop, so key here is the
				// dictionary key.
				foreach (string key in xtraProperty.Keys) {
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}

			base.childWriteXml(w, option);
			w.WriteEndElement();
		}


		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
			// Taken before the attribute loop, because afterwards the reader sits on an attribute
			// node.
			bool empty = r.IsEmptyElement;
			base.SetHandle(handle);
			// Direct field assignment means a loaded object starts with no dirty flags from its
			// attributes.
			while (r.MoveToNextAttribute()) {
				try {
				switch (r.Name) {
				case "adminState":
					adminState = r.Value;
					break;

				case "childAction":
					childAction = r.Value;
					break;

				case "dn":
					dn = r.Value;
					break;

				case "key":
					key = r.Value;
					break;

				case "priv":
					priv = r.Value;
					break;

				case "rn":
					rn = r.Value;
					break;

				case "status":
					status = r.Value;
					break;

				default:
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				} catch (Exception e) {
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (empty) {
				return;
			}
			// Reading stops at the first end tag, which closes this element because each child has
			// consumed its own subtree.
			while (r.Read()) {
				 if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				else if (r.NodeType == XmlNodeType.Element) {
					UcsBase ucsBaseChild = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle) handle).ModelType : ModelType.ModelUcs);
					child.Add(ucsBaseChild);
					ucsBaseChild.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// Creates a RN (relative name) based on the properties of this MO.
		/// </summary>
		/// <returns>The relative name of the object based on its properties.</returns>
		public static string MakeRn() {
			// The rn is fixed, so only one IPMI-over-LAN endpoint exists under its parent.
			return "cmc-ipmi-lan";
		}

	}
}
