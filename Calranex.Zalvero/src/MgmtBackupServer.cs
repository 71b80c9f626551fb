/*
 * Maps one backup-server configuration object to and from an XML element, keeping each writable
 * attribute in a private field with a public property. Each setter sets its own bit in the
 * inherited dirtyMask0, and WriteXml reads those bits so Dirty mode emits only the attributes
 * changed since the object was loaded or marked. LoadFromXml fills the fields straight from the
 * element's attributes without touching the mask, then builds one child object per nested element
 * through ClassFactory. Attribute names it does not recognise go into xtraProperty, and WriteXml
 * echoes them back out.
 */
using Calranex.Ucs.Core;
using System;
using System.Linq;
using System.Xml;

namespace Calranex.Zalvero
{
	public class MgmtBackupServer : ZalveroManagedObject
	{
		public const string ADMIN_STATE_DISABLED = "disabled";
		public const string ADMIN_STATE_ENABLED = "enabled";
		/// <summary>
		/// Known values for the fsmRmtInvErrCode attribute; LoadFromXml stores whatever string
		/// arrives and never checks it against this list.
		/// </summary>
		public const string FSM_RMT_INV_ERR_CODE_ = "";
		public const string FSM_RMT_INV_ERR_CODE_ABORTED = "Aborted";
		public const string FSM_RMT_INV_ERR_CODE_ERROR__COLLECTING__CONFIGURATION__DATA = "Error collecting configuration data";
		public const string FSM_RMT_INV_ERR_CODE_ERROR__IMPORTING__CONFIGURATION = "Error importing configuration";
		public const string FSM_RMT_INV_ERR_CODE_PARTIALLY_IMPORTED = "Partially Imported";
		public const string FSM_RMT_INV_ERR_CODE_TFTP_ERROR = "TFTP Error";
		public const string FSM_RMT_INV_ERR_CODE_UNKNOWN__ERROR = "Unknown error";
		public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
		/// <summary>
		/// Known proto values; the Proto setter accepts any string, so these constants are only a
		/// reference for callers.
		/// </summary>
		public const string PROTO_FTP = "ftp";
		public const string PROTO_HTTP = "http";
		public const string PROTO_NONE = "none";
		public const string PROTO_SCP = "scp";
		public const string PROTO_SFTP = "sftp";
		public const string PROTO_TFTP = "tftp";
		public static readonly UcsMoMeta Meta = null;
		/// <summary>
		/// Read from MgmtBackupServerModular.Meta once, when the type is initialised.
		/// </summary>
		public static readonly UcsMoMeta ModularMeta = MgmtBackupServerModular.Meta;

		/// <summary>
		/// Privilege names for this object type; nothing in this class reads the array.
		/// </summary>
		public static string[] AccessPrivilege = { "admin", "user", "read-only" };

		#region bit mask constants
		// bitmask constants for all the Dirty Masks
		private const uint FLD_MASK0_ADMINSTATE = (1U << 4);
		private const uint FLD_MASK0_ENTITY = (1U << 5);
		private const uint FLD_MASK0_HOSTNAME = (1U << 6);
		private const uint FLD_MASK0_PROTO = (1U << 7);
		private const uint FLD_MASK0_PWD = (1U << 8);
		private const uint FLD_MASK0_REMOTEFILE = (1U << 9);
		private const uint FLD_MASK0_USER = (1U << 10);

		/// <summary>
		/// Bits 0 through 10 all set, so the value is 0x7FF (2047); the four low bits have no named
		/// constant here but are still included.
		/// </summary>
		private const uint FLD_MASK0 = (1U << 0)
			| (1U << 1)
			| (1U << 2)
			| (1U << 3)
			| FLD_MASK0_ADMINSTATE
			| FLD_MASK0_ENTITY
			| FLD_MASK0_HOSTNAME
			| FLD_MASK0_PROTO
			| FLD_MASK0_PWD
			| FLD_MASK0_REMOTEFILE
			| FLD_MASK0_USER
			;

		#endregion
		#region Friend Methods
		// This method is used to mark all the properties of the class as dirty.
		public override void MarkDirty()
		{
			// Replaces the mask rather than OR-ing into it, so afterwards a Dirty write emits
			// every attribute guarded by a dirty bit.
			dirtyMask0 = FLD_MASK0;
		}
		#endregion
		#region Property Definitions
		/// <summary>
		/// LoadFromXml assigns these fields directly, bypassing the setters, so a freshly loaded
		/// object has no dirty bits from its own values.
		/// </summary>
		private string adminState;
		private string childAction;
		private string entity;
		private string fsmDescr;
		private string fsmRmtInvErrCode;
		private string fsmRmtInvErrDescr;
		private string fsmStageDescr;
		private string hostname;
		private string proto;
		private string pwd;
		private string remoteFile;
		private string user;

		/// <summary>
		/// adminState
		/// </summary>
		public string AdminState
		{
			get
			{
				return this.adminState;
			}

			set
			{
				// The bit is set even when the new value equals the old one, so any assignment
				// makes the attribute appear in a Dirty write.
				dirtyMask0 |= FLD_MASK0_ADMINSTATE;
				adminState = value;
			}
		}
		/// <summary>
		/// childAction
		/// </summary>
		protected internal string ChildAction
		{
			// Read-only: set only by LoadFromXml and written only when the option is All.
			get
			{
				return this.childAction;
			}
		}
		/// <summary>
		/// entity
		/// </summary>
		public string Entity
		{
			get
			{
				return this.entity;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_ENTITY;
				entity = value;
			}
		}
		/// <summary>
		/// fsmDescr
		/// </summary>
		protected internal string FsmDescr
		{
			// Like ChildAction, the four fsm properties have no setter and no dirty bit, so they
			// never appear in a Dirty write.
			get
			{
				return this.fsmDescr;
			}
		}
		/// <summary>
		/// fsmRmtInvErrCode
		/// </summary>
		protected internal string FsmRmtInvErrCode
		{
			get
			{
				return this.fsmRmtInvErrCode;
			}
		}
		/// <summary>
		/// fsmRmtInvErrDescr
		/// </summary>
		protected internal string FsmRmtInvErrDescr
		{
			get
			{
				return this.fsmRmtInvErrDescr;
			}
		}
		/// <summary>
		/// fsmStageDescr
		/// </summary>
		protected internal string FsmStageDescr
		{
			get
			{
				return this.fsmStageDescr;
			}
		}
		/// <summary>
		/// hostname
		/// </summary>
		public string Hostname
		{
			get
			{
				return this.hostname;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_HOSTNAME;
				hostname = value;
			}
		}
		/// <summary>
		/// proto
		/// </summary>
		public string Proto
		{
			get
			{
				return this.proto;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_PROTO;
				proto = value;
			}
		}
		/// <summary>
		/// pwd
		/// </summary>
		public string Pwd
		{
			get
			{
				return this.pwd;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_PWD;
				pwd = value;
			}
		}
		/// <summary>
		/// remoteFile
		/// </summary>
		public string RemoteFile
		{
			get
			{
				return this.remoteFile;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_REMOTEFILE;
				remoteFile = value;
			}
		}
		/// <summary>
		/// user
		/// </summary>
		public string User
		{
			get
			{
				return this.user;
			}

			set
			{
				dirtyMask0 |= FLD_MASK0_USER;
				user = value;
			}
		}
		#endregion

		public void AddChild(ManagedObject mo)
		{
            // Throws InvalidCastException if mo is not a UcsBase.
            child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Supplies the element name used on the wire; the other overload does the work.
			WriteXml(w, "mgmtBackupServer", option);
		}

		/// <summary>
		/// Serializes MgmtBackupServer object to its XML representation.
		/// </summary>
		/// <param name="w">
		/// XmlWriter for serializing the object
		/// </param>
		/// <param name="localName">
		/// Local XML element name
		/// </param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an unchanged object writes nothing at all, not even an empty element.
			if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) 
			{
				return;
			}

			w.WriteStartElement(localName);
			// Writable attributes follow one rule: always written unless the mode is Dirty, then
			// only if their bit is set. For example, after only Hostname is assigned, a Dirty
			// write carries hostname (bit 6, value 64) but not adminState.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
			{
				w.WriteAttributeString("adminState", this.adminState);
			}
			// Read-only attributes are written only in All mode, so any other option leaves them
			// out even though they are loaded.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DN) != 0))
			{
				w.WriteAttributeString("dn", dn);
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ENTITY) != 0))
			{
				w.WriteAttributeString("entity", this.entity);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("fsmDescr", this.fsmDescr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_HOSTNAME) != 0))
			{
				w.WriteAttributeString("hostname", this.hostname);
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PROTO) != 0))
			{
				w.WriteAttributeString("proto", this.proto);
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PWD) != 0))
			{
				w.WriteAttributeString("pwd", this.pwd);
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_REMOTEFILE) != 0))
			{
				w.WriteAttributeString("remoteFile", this.remoteFile);
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RN) != 0))
			{
				w.WriteAttributeString("rn", rn);
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0))
			{
				w.WriteAttributeString("status", status);
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_USER) != 0))
			{
				w.WriteAttributeString("user", this.user);
			}
			// Names were stored with a capitalised first letter by LoadFromXml; lowering it here
			// restores the form they arrived in.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0))
			{
				foreach(string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
				}
			}
		
			// Children must be written before WriteEndElement so they nest inside this element.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// De-serializes MgmtBackupServer object from its XML representation.
		/// </summary>
		/// <param name="r">
		/// XmlReader for de-serializing the object
		/// </param>
		/// <param name="handle">
		/// BaseHandle object for holding the de-serialized object. If null then a BaseHandle of
		/// suitable type will be created. 
		/// </param>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured first because once the reader moves onto an attribute, IsEmptyElement
			// reports false.
			bool isEmptyElement = r.IsEmptyElement;

			this.SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "adminState":
							this.adminState = r.Value;
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "entity":
							this.entity = r.Value;
							break;
						case "fsmDescr":
							this.fsmDescr = r.Value;
							break;
						case "fsmRmtInvErrCode":
							this.fsmRmtInvErrCode = r.Value;
							break;
						case "fsmRmtInvErrDescr":
							this.fsmRmtInvErrDescr = r.Value;
							break;
						case "fsmStageDescr":
							this.fsmStageDescr = r.Value;
							break;
						case "hostname":
							this.hostname = r.Value;
							break;
						case "proto":
							this.proto = r.Value;
							break;
						case "pwd":
							this.pwd = r.Value;
							break;
						case "remoteFile":
							this.remoteFile = r.Value;
							break;
						case "rn":
							rn = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "user":
							this.user = r.Value;
							break;
						default:
							// Unrecognised attributes are kept rather than dropped, so WriteXml
							// can send them back.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// If handling an attribute throws, its raw value is kept in xtraProperty
					// instead.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (isEmptyElement)
			{
				// A self-closing element has no children and no end tag to consume, so reading
				// further would walk past it.
				return;
			}
			while (r.Read())
			{
				// Each child's own LoadFromXml consumes its end tag, so the first EndElement seen
				// here belongs to this element.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					// With no handle the child is built for ModelType.Classic; with one, the
					// handle must be a ZalveroHandle, or the cast throws.
					UcsBase child = ClassFactory.CreateObject(r.Name, (handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Classic));
					this.child.Add(child);
					child.LoadFromXml(r, handle);

				}
			}
		}

		// This is a helper method to return the RN of Object when given required properties
		public static string MakeRn()
		{
			// The relative name is a fixed constant, so it needs no properties.
			string str;
			str = "exporter-config";
			return str;
		}
	}
}
