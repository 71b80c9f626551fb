/*
 * Maps one onboard-storage BIOS setting object to and from XML: LoadFromXml fills its fields and
 * child objects from a reader, and WriteXml writes them back out as attributes. Setters record
 * changes in the inherited dirtyMask0 bit set, which WriteXml reads when asked for dirty output
 * only. The static metadata describes each attribute's XML name, access type and allowed values.
 * Attributes the switch does not know are kept in xtraProperty and written back out, so they
 * survive a read-then-write.
 */
namespace Calranex.Fenvezo
{
	using System;
	using System.Xml;
	using System.ComponentModel;
	using Calranex.Ucs.Core;
	

	public class BiosVfOnboardStorage : FenvezoManagedObject
	{
		public const string SUPPORTED_BY_DEFAULT_NO = "no";
		public const string SUPPORTED_BY_DEFAULT_YES = "yes";
		public const string VP_ONBOARD_SCUSTORAGE_SUPPORT_DISABLED = "disabled";
		public const string VP_ONBOARD_SCUSTORAGE_SUPPORT_ENABLED = "enabled";
		public const string VP_ONBOARD_SCUSTORAGE_SUPPORT_PLATFORM_DEFAULT = "platform-default";
		public const string VP_ONBOARD_SCUSTORAGE_SUPPORT_PLATFORM_RECOMMENDED = "platform-recommended";

		/// <summary>
		/// Bits of dirtyMask0 used by WriteXml: bit 0 is dn, bit 1 rn, bit 2 status, bit 3 the
		/// extra properties, bit 4 childAction and bit 5 vpOnboardSCUStorageSupport.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
		private const uint FLD_MASK0_VPONBOARDSCUSTORAGESUPPORT = (uint)1 << 5;
		/// <summary>
		/// 0x3f sets bits 0 to 5, so every field that has a dirty bit counts as changed.
		/// </summary>
		private const uint FLD_MASK0 = (uint)0x3f;

		private string childAction;
		private ulong propAcl;
		private string sacl;
		private string supportedByDefault;
		private string vpOnboardSCUStorageSupport;


		/// <summary>
		/// Marks the whole object as changed, so a later WriteXml with WriteXmlOption.Dirty writes
		/// every dirty-tracked attribute.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get { return childAction; }
			// Setting the value, even to the same value, sets bit 4 so a dirty write includes
			// childAction.
			set { 
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value; 
			}
		}

		/// <summary>
		/// PropAcl, Sacl and SupportedByDefault have no setters; they change only through
		/// LoadFromXml and have no dirty bit.
		/// </summary>
		public ulong PropAcl {
			get { return propAcl; }
		}

		public string Sacl {
			get { return sacl; }
		}

		public string SupportedByDefault {
			get { return supportedByDefault; }
		}

		public string VpOnboardSCUStorageSupport {
			get { return vpOnboardSCUStorageSupport; }
			// Sets bit 5 so that this value is sent in a dirty write.
			set { 
				dirtyMask0 |= FLD_MASK0_VPONBOARDSCUSTORAGESUPPORT;
				vpOnboardSCUStorageSupport = value; 
			}
		}

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Allows up to five of the listed tokens, joined by commas, such as "del,mod,cascade".
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Allows up to four status words joined by commas, such as "created,modified".
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES}, new string[]{"0-4294967295"});

		public static readonly UcsPropertyMeta VpOnboardSCUStorageSupportMeta = new UcsPropertyMeta("VpOnboardSCUStorageSupport", "vpOnboardSCUStorageSupport", typeof(string), _VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{VP_ONBOARD_SCUSTORAGE_SUPPORT_DISABLED, VP_ONBOARD_SCUSTORAGE_SUPPORT_ENABLED, VP_ONBOARD_SCUSTORAGE_SUPPORT_PLATFORM_DEFAULT, VP_ONBOARD_SCUSTORAGE_SUPPORT_PLATFORM_RECOMMENDED}, new string[]{"0-4294967295"});

		/// <summary>
		/// Lists the class name, XML element name, rn, access type, privileges and the property
		/// metadata, in the argument order of the UcsMoMeta constructor.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfOnboardStorage", "biosVfOnboardStorage", "Onboard-Storage", _VersionMeta.Version203a, UcsMoMeta.AccessType.ReadWrite, new string[]{}, new string[]{"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"}, new UcsPropertyMeta[]{ DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpOnboardSCUStorageSupportMeta, });

		public static string[] AccessPrivilege = new string[]{"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"};

		#region constructor
		public BiosVfOnboardStorage() {
		}
		#endregion

		#region method

		/// <summary>
		/// The cast throws InvalidCastException if mo is not a UcsBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = 0) {
			WriteXml(w, "biosVfOnboardStorage", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0) {
			// In dirty mode an object with no changes writes nothing at all, not even an empty
			// element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Each dirty-tracked attribute is written in every mode except Dirty; in Dirty mode
			// only when its bit is set.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) { 
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) { 
				w.WriteAttributeString("dn", dn);
			}
			// Read-only attributes with no dirty bit are written only in AllConfig mode.
			if (option == WriteXmlOption.AllConfig) {
				w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) { 
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.AllConfig) {
				w.WriteAttributeString("sacl", sacl);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) { 
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.AllConfig) {
				w.WriteAttributeString("supportedByDefault", supportedByDefault);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPONBOARDSCUSTORAGESUPPORT) != 0) { 
				w.WriteAttributeString("vpOnboardSCUStorageSupport", vpOnboardSCUStorageSupport);
			}
			// Bit 3 gates all extra properties together; their keys are stored with an upper-case
			// first letter and lowered again here.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) { 
				foreach (string key in xtraProperty.Keys) {
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// Children are written inside this element, before it is closed.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
			// Read before moving to the attributes, because IsEmptyElement is only true while the
			// reader sits on the element node itself.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while(r.MoveToNextAttribute()) { 
				try {
					switch (r.Name) {
					case "childAction":
						childAction = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "propAcl":
						// If the text is not a valid unsigned 64-bit number, XmlConvert throws and
						// the catch below stores the raw text as an extra property instead.
						propAcl = XmlConvert.ToUInt64(r.Value);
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
					case "supportedByDefault":
						supportedByDefault = r.Value;
						break;
					case "vpOnboardSCUStorageSupport":
						vpOnboardSCUStorageSupport = r.Value;
						break;
					// Unknown attributes are kept under a name with an upper-case first letter,
					// such as "fooBar" as "FooBar".
					default:
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch (System.Exception) {
					// Keeps the attribute whose value could not be converted, so it is not lost.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// An element such as <biosVfOnboardStorage dn="x"/> has no children and no end tag to
			// read past.
			if (isEmpty) return;
			// Each child's LoadFromXml reads up to its own end element, so the first end element
			// this loop meets closes this object.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) break;
				else if (r.NodeType != XmlNodeType.Element) continue;
				// ClassFactory picks the child type from the element name.
				UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
				child.Add(ucsBase);
				ucsBase.LoadFromXml(r, handle);
			}
		}
		/// <summary>
		/// Returns the fixed rn "Onboard-Storage", the same value given in Meta.
		/// </summary>
		public static string MakeRn() {
			return string.Format("Onboard-Storage");
		}
		#endregion
	}
}
