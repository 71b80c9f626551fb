/*
 * Models a firmware-updatable managed object that round-trips through XML. LoadFromXml fills the
 * private fields from element attributes and builds child objects through ClassFactory, and
 * WriteXml emits them back as attributes followed by the children. The writable properties'
 * setters set bits in the inherited dirtyMask0, so a Dirty write sends only the flagged
 * attributes. Static UcsPropertyMeta and UcsMoMeta objects describe each property's XML name,
 * access type, allowed values and pattern. Unknown attributes are kept in xtraProperty with their
 * first character upper-cased and are written back with it lowered.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
	public class FirmwareUpdatable : FenvezoManagedObject
	{
		public const string ADMIN_STATE_FORCE_TRIGGER = "force-trigger";
		public const string ADMIN_STATE_TRIGGER = "trigger";
		public const string ADMIN_STATE_TRIGGERED = "triggered";
		public const string DEPLOYMENT_BACKUP = "backup";
		public const string DEPLOYMENT_UNSPECIFIED = "unspecified";
		public const string OPER_STATE_ACTIVATING = "activating";
		public const string OPER_STATE_AUTO_ACTIVATING = "auto-activating";
		public const string OPER_STATE_AUTO_UPDATING = "auto-updating";
		public const string OPER_STATE_BAD_IMAGE = "bad-image";
		public const string OPER_STATE_FAILED = "failed";
		public const string OPER_STATE_FAULTY_STATE = "faulty-state";
		public const string OPER_STATE_PENDING_NEXT_BOOT = "pending-next-boot";
		public const string OPER_STATE_PENDING_POWER_CYCLE = "pending-power-cycle";
		public const string OPER_STATE_READY = "ready";
		public const string OPER_STATE_REBOOTING = "rebooting";
		public const string OPER_STATE_REBUILDING = "rebuilding";
		public const string OPER_STATE_SCHEDULED = "scheduled";
		public const string OPER_STATE_SET_STARTUP = "set-startup";
		public const string OPER_STATE_THROTTLED = "throttled";
		public const string OPER_STATE_UPDATING = "updating";
		public const string OPER_STATE_UPGRADING = "upgrading";
		public const string OPER_STATE_QUAL_BOOT_CONF_MISSING = "boot-conf-missing";
		public const string OPER_STATE_QUAL_CHECKSUM_FAILURE = "checksum-failure";
		public const string OPER_STATE_QUAL_CRC_FAILURE = "crc-failure";
		public const string OPER_STATE_QUAL_FILESYSTEM_ERROR = "filesystem-error";
		public const string OPER_STATE_QUAL_MGMT_CONNECT_ERROR = "mgmt-connect-error";
		public const string OPER_STATE_QUAL_NONE = "none";
		public const string OPER_STATE_QUAL_REBUILDING = "rebuilding";
		public const string OPER_STATE_QUAL_UNKNOWN_ERROR = "unknown-error";
		/// <summary>
		/// Bits 4 to 6 flag this class's own writable fields, while WriteXml tests bits 0 to 3 for
		/// dn, rn, status and the extra properties; FLD_MASK0 (0x7F) covers bits 0 through 6.
		/// </summary>
		const uint FLD_MASK0_ADMINSTATE = 1U<<4;
		const uint FLD_MASK0_CHILDACTION = 1U<<5;
		const uint FLD_MASK0_VERSION = 1U<<6;
		const uint FLD_MASK0 = 0x7F;

		/// <summary>
		/// Setting all seven bits makes a Dirty write emit every attribute that has a dirty check,
		/// but deployment, operState, operStateQual, prevVersion and sacl are still written only
		/// with the Normal option.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		private string adminState;
		/// <summary>
		/// The bit is set on every assignment, even if the value is unchanged; for example, setting
		/// AdminState to "trigger" ORs in 16 (bit 4).
		/// </summary>
		public string AdminState { get { return adminState; } set { dirtyMask0 |= FLD_MASK0_ADMINSTATE; adminState = value; } }

		private string childAction;
		protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }

		private string deployment;
		/// <summary>
		/// Deployment, OperState, OperStateQual, PrevVersion and Sacl have no setter and no dirty
		/// bit, so in this class only LoadFromXml fills them.
		/// </summary>
		public string Deployment { get { return deployment; } }

		private string operState;
		public string OperState { get { return operState; } }

		private string operStateQual;
		public string OperStateQual { get { return operStateQual; } }

		private string prevVersion;
		public string PrevVersion { get { return prevVersion; } }

		private string sacl;
		public string Sacl { get { return sacl; } }

		private string version;
		public string Version { get { return version; } set { dirtyMask0 |= FLD_MASK0_VERSION; version = value; } }

		/// <summary>
		/// Appends to the inherited child collection, which childWriteXml writes inside this
		/// element after the attributes.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		/// The allowed-value arrays reuse the string constants above, so AdminState accepts only
		/// the three admin-state values.
		/// </summary>
		public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {ADMIN_STATE_FORCE_TRIGGER, ADMIN_STATE_TRIGGER, ADMIN_STATE_TRIGGERED}, new string[] { @"0-4294967295" });
		public static readonly UcsPropertyMeta DeploymentMeta = new UcsPropertyMeta("Deployment", "deployment", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {DEPLOYMENT_BACKUP, DEPLOYMENT_UNSPECIFIED}, new string[] { @"0-4294967295" });
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
		public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {OPER_STATE_ACTIVATING, OPER_STATE_AUTO_ACTIVATING, OPER_STATE_AUTO_UPDATING, OPER_STATE_BAD_IMAGE, OPER_STATE_FAILED, OPER_STATE_FAULTY_STATE, OPER_STATE_PENDING_NEXT_BOOT, OPER_STATE_PENDING_POWER_CYCLE, OPER_STATE_READY, OPER_STATE_REBOOTING, OPER_STATE_REBUILDING, OPER_STATE_SCHEDULED, OPER_STATE_SET_STARTUP, OPER_STATE_THROTTLED, OPER_STATE_UPDATING, OPER_STATE_UPGRADING}, new string[] { @"0-4294967295" });
		public static readonly UcsPropertyMeta OperStateQualMeta = new UcsPropertyMeta("OperStateQual", "operStateQual", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {OPER_STATE_QUAL_BOOT_CONF_MISSING, OPER_STATE_QUAL_CHECKSUM_FAILURE, OPER_STATE_QUAL_CRC_FAILURE, OPER_STATE_QUAL_FILESYSTEM_ERROR, OPER_STATE_QUAL_MGMT_CONNECT_ERROR, OPER_STATE_QUAL_NONE, OPER_STATE_QUAL_REBUILDING, OPER_STATE_QUAL_UNKNOWN_ERROR}, new string[] { @"0-4294967295" });
		public static readonly UcsPropertyMeta PrevVersionMeta = new UcsPropertyMeta("PrevVersion", "prevVersion", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
		/// <summary>
		/// Sacl is the only property tied to Version302a rather than Version101e; its pattern
		/// accepts up to five comma-separated words from none, del, mod, addchild and cascade, so
		/// "del,mod" matches, and so does an empty string.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { @"0-4294967295" });
		/// <summary>
		/// The pattern accepts up to four comma-separated words from removed, created, modified and
		/// deleted, for example "created,modified".
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });
		public static readonly UcsPropertyMeta VersionMeta = new UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] { }, new string[] { @"0-4294967295" });

		/// <summary>
		/// The rn "fw-updatable" matches MakeRn, the child class list names FaultInst and
		/// FirmwareInstallable, and the "admin" privilege matches AccessPrivilege.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareUpdatable", "firmwareUpdatable", "fw-updatable", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { "FaultInst", "FirmwareInstallable" }, new string[] { "admin" }, new UcsPropertyMeta[] {AdminStateMeta, DeploymentMeta, DnMeta, OperStateMeta, OperStateQualMeta, PrevVersionMeta, RnMeta, SaclMeta, StatusMeta, VersionMeta});
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "firmwareUpdatable", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// With the Dirty option and no dirty bits, nothing is written at all, not even an
			// empty element.
			if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
			{
				return;
			}
			w.WriteStartElement(localName);
			// Each writable attribute is written for any option except Dirty, and for Dirty only
			// if its bit is set; for example, after AdminState alone is set (mask 16), a Dirty
			// write yields an element carrying just adminState, plus any children.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
			{
				w.WriteAttributeString("adminState", adminState);
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
			{
				w.WriteAttributeString("childAction", childAction);
			}
			// Read-only attributes are written only for Normal, so options other than Normal and
			// Dirty also leave them out.
			if ((option == WriteXmlOption.Normal))
			{
				w.WriteAttributeString("deployment", deployment);
			}
			// No code in this class sets bits 0 to 3 other than MarkDirty.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (1U<<0)) != 0))
			{
				w.WriteAttributeString("dn", dn);
			}
			if ((option == WriteXmlOption.Normal))
			{
				w.WriteAttributeString("operState", operState);
			}
			if ((option == WriteXmlOption.Normal))
			{
				w.WriteAttributeString("operStateQual", operStateQual);
			}
			if ((option == WriteXmlOption.Normal))
			{
				w.WriteAttributeString("prevVersion", prevVersion);
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (1U<<1)) != 0))
			{
				w.WriteAttributeString("rn", rn);
			}
			if ((option == WriteXmlOption.Normal))
			{
				w.WriteAttributeString("sacl", sacl);
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (1U<<2)) != 0))
			{
				w.WriteAttributeString("status", status);
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_VERSION) != 0))
			{
				w.WriteAttributeString("version", version);
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (1U<<3)) != 0))
			{
				// Lowering the first character undoes the upper-casing applied when LoadFromXml
				// stored the attribute.
				foreach (string key in this.xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// Children are written before WriteEndElement, so they nest inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// This must be read before MoveToNextAttribute, because on an attribute node
			// XmlReader.IsEmptyElement reports false.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			// Fields are assigned directly, bypassing the setters, so loading leaves dirtyMask0
			// unchanged.
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch(r.Name)
					{
						case "adminState":
							this.adminState = r.Value;
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "deployment":
							this.deployment = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "operState":
							this.operState = r.Value;
							break;
						case "operStateQual":
							this.operStateQual = r.Value;
							break;
						case "prevVersion":
							this.prevVersion = r.Value;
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
						case "version":
							this.version = r.Value;
							break;
						default:
							// Any attribute name not listed above is kept as an extra property
							// under its upper-cased name.
							this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// An exception thrown while handling an attribute also sends it to
					// xtraProperty.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// An empty element has no end tag and no children, so reading on would consume nodes
			// past it.
			if (isEmpty)
			{
				return;
			}
			// The loop stops at the first EndElement. This works because each child's LoadFromXml,
			// as here, consumes through its own end tag, so the next one seen is this element's;
			// text and other node types are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					// The child's type comes from its element name; it is added before loading and
					// shares this object's handle.
					UcsBase ManagedObject = ClassFactory.CreateObject(r.Name);
					child.Add(ManagedObject);
					ManagedObject.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// Returns the same fixed rn that Meta declares.
		/// </summary>
		public static string MakeRn() {
			return "fw-updatable";
		}

		public FirmwareUpdatable() {
		}

		/// <summary>
		/// Lists the same single privilege as the Meta declaration.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"admin"};
	}
}
