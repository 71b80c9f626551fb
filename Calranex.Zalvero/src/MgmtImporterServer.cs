using Calranex.Ucs.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;


///<summary>
///
///		Enable / Disable Configuration Importer service.
///	</summary>

namespace Calranex.Zalvero
{
public class MgmtImporterServer : ZalveroManagedObject
{
	///<summary>
	///Administrative state. Indicates whether the module must be turned on or off. Only one importer can be enabled on unit at a time. Importer must be disabled before trying to enable a new importer.
	///</summary>
	public const string ADMIN_STATE_DISABLED = "disabled";
	public const string ADMIN_STATE_ENABLED = "enabled";
	/// <summary>
	/// An empty error code, distinct from "none", which means no error occurred.
	/// </summary>
	public const string FSM_RMT_INV_ERR_CODE_ = "";
	///<summary>
	///A user ends the current firmware update process.
	///</summary>
	public const string FSM_RMT_INV_ERR_CODE_ABORTED = "Aborted";
	///<summary>
	///System cannot identify the remote data.
	///</summary>
	public const string FSM_RMT_INV_ERR_CODE_ERROR__COLLECTING__CONFIGURATION__DATA = "Error collecting configuration data";
	///<summary>
	///System could not import configuration.
	///</summary>
	public const string FSM_RMT_INV_ERR_CODE_ERROR__IMPORTING__CONFIGURATION = "Error importing configuration";
	///<summary>
	///System could not load the entire configuration file.
	///</summary>
	public const string FSM_RMT_INV_ERR_CODE_PARTIALLY_IMPORTED = "Partially Imported";
	///<summary>
	///Communication failure while contacting tftp server.
	///</summary>
	public const string FSM_RMT_INV_ERR_CODE_TFTP_ERROR = "TFTP Error";
	public const string FSM_RMT_INV_ERR_CODE_UNKNOWN__ERROR = "Unknown error";
	///<summary>
	///No error occurred during import.
	///</summary>
	public const string FSM_RMT_INV_ERR_CODE_NONE = "none";
	///<summary>
	///[default] Configuration location will be retrieved over FTP  for remote installation
	///</summary>
	public const string PROTO_FTP = "ftp";
	///<summary>
	///Configuration location will be retrieved over  HTTP for remote installation
	///</summary>
	public const string PROTO_HTTP = "http";
	///<summary>
	///Configuration location will be retrieved from local system.
	///</summary>
	public const string PROTO_NONE = "none";
	///<summary>
	///Configuration location will be retrieved send over  SCP for remote install
	///</summary>
	public const string PROTO_SCP = "scp";
	///<summary>
	///Configuration location will be retrieved over SFTP  for remote installation
	///</summary>
	public const string PROTO_SFTP = "sftp";
	///<summary>
	///Configuration location will be retrieved over TFTP  for remote installation
	///</summary>
	public const string PROTO_TFTP = "tftp";

		///<summary>
		///A collection of metadata properties of the managed object.
		/// </summary>
		public static readonly UcsMoMeta Meta = null;
		/// <summary>
		/// Meta is always null here, and the metadata comes from the modular counterpart.
		/// </summary>
		public static readonly UcsMoMeta ModularMeta = MgmtImporterServerModular.Meta;

		///<summary>
		///Collection of readable names of the privileges.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only"};



		/// <summary>
		/// Each settable field owns one bit of dirtyMask0. A new field needs the next free bit,
		/// which here is bit 11, and must also be added to FLD_MASK0.
		/// </summary>
		private const uint FLD_MASK0_ADMINSTATE = (uint)1 << 4;

		private const uint FLD_MASK0_ENTITY = (uint)1 << 5;

		private const uint FLD_MASK0_HOSTNAME = (uint)1 << 6;

		private const uint FLD_MASK0_PROTO = (uint)1 << 7;

		private const uint FLD_MASK0_PWD = (uint)1 << 8;

		private const uint FLD_MASK0_REMOTEFILE = (uint)1 << 9;

		private const uint FLD_MASK0_USER = (uint)1 << 10;


		/// <summary>
		/// Bits 0 to 3 (values 1, 2, 4, 8) are the shared fields dn, rn, status and the extra
		/// properties, as tested in WriteXml. Bits 4 to 10 are this class's settable fields, so the
		/// total mask is 0x7FF.
		/// </summary>
		private const uint FLD_MASK0 = (uint)1 | (uint)2 | (uint)4 | (uint)8 | FLD_MASK0_ADMINSTATE | FLD_MASK0_ENTITY | FLD_MASK0_HOSTNAME | FLD_MASK0_PROTO | FLD_MASK0_PWD | FLD_MASK0_REMOTEFILE | FLD_MASK0_USER;




		public override void MarkDirty()
		{
			// Every field becomes dirty, so a Dirty write then emits every attribute a Dirty write
			// can emit. The read-only fields childAction and fsm* have no bit and are written only
			// under AllConfig.
			this.dirtyMask0 = FLD_MASK0;
		}
		private string adminState { get; set; }

		///<title> Admin State </title>
		///<summary>
		///Administrative state. Indicates whether the module must be turned on or off.
		///</summary>
		public string AdminState
		{
			get
			{
				return this.adminState;
			}

			set
			{
				// Only the public setters raise dirty bits. LoadFromXml assigns the backing fields
				// directly, so loaded values do not count as changes.
				this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;
				this.adminState = value;
			}
		}

		private string childAction { get; set; }

		/// <summary>
		/// This is read-only for callers because the value arrives only through LoadFromXml.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		private string entity { get; set; }

		///<title> Target ID </title>
		///<summary>
		///Target Type indicates the type of the configuration data.
		///</summary>
		public string Entity
		{
			get
			{
				return this.entity;
			}

			set
			{
				this.dirtyMask0 |= FLD_MASK0_ENTITY;
				this.entity = value;
			}
		}

		private string fsmDescr { get; set; }

		protected internal string FsmDescr
		{
			get
			{
				return this.fsmDescr;
			}
		}

		private string fsmRmtInvErrCode { get; set; }

		protected internal string FsmRmtInvErrCode
		{
			get
			{
				return this.fsmRmtInvErrCode;
			}
		}

		private string fsmRmtInvErrDescr { get; set; }

		protected internal string FsmRmtInvErrDescr
		{
			get
			{
				return this.fsmRmtInvErrDescr;
			}
		}

		private string fsmStageDescr { get; set; }

		protected internal string FsmStageDescr
		{
			get
			{
				return this.fsmStageDescr;
			}
		}

		private string hostname { get; set; }

		///<title> Remote Host </title>
		///<summary>
		///IP of the System  where configuration data is located.
		///</summary>
		public string Hostname
		{
			get
			{
				return this.hostname;
			}

			set
			{
				this.dirtyMask0 |= FLD_MASK0_HOSTNAME;
				this.hostname = value;
			}
		}

		private string proto { get; set; }

		///<title> Remote Protocol </title>
		///<summary>
		///Communication protocol to be used during remote installation. In case configuration is not to be loaded from system mode will be none in other cases candidates for configuration write mode are scp, ftp, tftp. sftp will be used for adding firmware packages to respective repoisitories.
		///</summary>
		public string Proto
		{
			get
			{
				return this.proto;
			}

			set
			{
				this.dirtyMask0 |= FLD_MASK0_PROTO;
				this.proto = value;
			}
		}

		private string pwd { get; set; }

		///<title> Remote Password </title>
		///<summary>
		///Password for the remote directory containing the system configuration data. Not used for TFTP transfers.
		///</summary>
		public string Pwd
		{
			get
			{
				return this.pwd;
			}

			set
			{
				this.dirtyMask0 |= FLD_MASK0_PWD;
				this.pwd = value;
			}
		}

		private string remoteFile { get; set; }

		///<title> Remote File </title>
		///<summary>
		///File path of the remote directory containing the system configuration data.
		///</summary>
		public string RemoteFile
		{
			get
			{
				return this.remoteFile;
			}

			set
			{
				this.dirtyMask0 |= FLD_MASK0_REMOTEFILE;
				this.remoteFile = value;
			}
		}





		private string user { get; set; }

		///<title> Remote User </title>
		///<summary>
		///User to login to access the remote Directory containing the system configuration data. Not used for TFTP transfers.
		///</summary>
		public string User
		{
			get
			{
				return this.user;
			}

			set
			{
				this.dirtyMask0 |= FLD_MASK0_USER;
				this.user = value;
			}
		}






		///<summary>
		/// Add given base managed object as a child to this instance.
		///</summary>
		///<param name="mo">
		/// Reference to the child MO that needs to be added as a child.
		///</param> 
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
		{
			this.WriteXml(w, "mgmtImporterServer", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
		{
			// A clean object writes nothing, not even an empty element, under the Dirty option.
			if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

			if ((option != WriteXmlOption.Dirty) ||  ((this.dirtyMask0 & FLD_MASK0_ADMINSTATE ) != 0))
				w.WriteAttributeString("adminState", this.adminState);
			// childAction and the fsm* fields are only reported by the server, so they are written
			// only with AllConfig and never in Dirty or other config writes.
			if (option == WriteXmlOption.AllConfig)
				w.WriteAttributeString("childAction", this.childAction);
			if ((option != WriteXmlOption.Dirty) ||  ((this.dirtyMask0 & (uint)1 ) != 0))
				w.WriteAttributeString("dn", this.dn);
			if ((option != WriteXmlOption.Dirty) ||  ((this.dirtyMask0 & FLD_MASK0_ENTITY ) != 0))
				w.WriteAttributeString("entity", this.entity);
			if (option == WriteXmlOption.AllConfig)
				w.WriteAttributeString("fsmDescr", this.fsmDescr);
			if (option == WriteXmlOption.AllConfig)
				w.WriteAttributeString("fsmRmtInvErrCode", this.fsmRmtInvErrCode);
			if (option == WriteXmlOption.AllConfig)
				w.WriteAttributeString("fsmRmtInvErrDescr", this.fsmRmtInvErrDescr);
			if (option == WriteXmlOption.AllConfig)
				w.WriteAttributeString("fsmStageDescr", this.fsmStageDescr);
			if ((option != WriteXmlOption.Dirty) ||  ((this.dirtyMask0 & FLD_MASK0_HOSTNAME ) != 0))
				w.WriteAttributeString("hostname", this.hostname);
			if ((option != WriteXmlOption.Dirty) ||  ((this.dirtyMask0 & FLD_MASK0_PROTO ) != 0))
				w.WriteAttributeString("proto", this.proto);
			// The password is written in plain text whenever this attribute is included. That
			// happens for any non-Dirty option, or when Pwd was set.
			if ((option != WriteXmlOption.Dirty) ||  ((this.dirtyMask0 & FLD_MASK0_PWD ) != 0))
				w.WriteAttributeString("pwd", this.pwd);
			if ((option != WriteXmlOption.Dirty) ||  ((this.dirtyMask0 & FLD_MASK0_REMOTEFILE ) != 0))
				w.WriteAttributeString("remoteFile", this.remoteFile);
			if ((option != WriteXmlOption.Dirty) ||  ((this.dirtyMask0 & (uint)2 ) != 0))
				w.WriteAttributeString("rn", this.rn);
			if ((option != WriteXmlOption.Dirty) ||  ((this.dirtyMask0 & (uint)4 ) != 0))
				w.WriteAttributeString("status", this.status);
			if ((option != WriteXmlOption.Dirty) ||  ((this.dirtyMask0 & FLD_MASK0_USER ) != 0))
				w.WriteAttributeString("user", this.user);
			// Extra properties share one dirty bit, so they are written all together or not at
			// all.
			if ((option != WriteXmlOption.Dirty) ||  ((this.dirtyMask0 & (uint)8 ) != 0))
			{
				foreach (KeyValuePair <string, string> pair in this.xtraProperty)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(pair.Key), pair.Value);
				}
			}
		// Children go after all attributes and before the end tag. Writing an attribute after a
		// child element has started is invalid for XmlWriter.
		base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			bool isEmptyElement = r.IsEmptyElement;

			this.SetHandle(handle); 
			while (r.MoveToNextAttribute())
			{
				try
				{
				switch (r.Name)
				{
				case  "adminState":
					this.adminState = r.Value;
					break;
				case  "childAction":
					this.childAction = r.Value;
					break;
				case  "dn":
					this.dn = r.Value;
					break;
				case  "entity":
					this.entity = r.Value;
					break;
				case  "fsmDescr":
					this.fsmDescr = r.Value;
					break;
				case  "fsmRmtInvErrCode":
					this.fsmRmtInvErrCode = r.Value;
					break;
				case  "fsmRmtInvErrDescr":
					this.fsmRmtInvErrDescr = r.Value;
					break;
				case  "fsmStageDescr":
					this.fsmStageDescr = r.Value;
					break;
				case  "hostname":
					this.hostname = r.Value;
					break;
				case  "proto":
					this.proto = r.Value;
					break;
				case  "pwd":
					this.pwd = r.Value;
					break;
				case  "remoteFile":
					this.remoteFile = r.Value;
					break;
				case  "rn":
					this.rn = r.Value;
					break;
				case  "status":
					this.status = r.Value;
					break;
				case  "user":
					this.user = r.Value;
					break;

				default:
					// Unknown attributes are kept with the first character upper-cased so WriteXml
					// can emit them again, lower-casing the first character back. For example,
					// "fooBar" is stored as "FooBar" and written as "fooBar". A duplicate key
					// makes Dictionary-style Add throw.
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				}
				catch (Exception)
				{
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// The flag was captured before the attribute loop, because MoveToNextAttribute moves
			// the reader onto attributes. An empty element has no end tag, so reading further
			// would consume the siblings that follow.
			if (isEmptyElement)
				return;

			// Child elements are read only up to the first EndElement, and that is taken as this
			// element's own close tag. Each child's LoadFromXml must consume its own end tag, or
			// the loop would stop early at the child's close.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType != XmlNodeType.Element)
				    continue;
					// With no handle the ZalveroCore model is assumed. Otherwise the handle is cast to
					// ZalveroHandle, so any other BaseHandle type throws InvalidCastException here.
					UcsBase tChild = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.ZalveroCore : ((ZalveroHandle)handle).ModelType);
					this.child.Add(tChild);
					tChild.LoadFromXml(r, handle);
			 }
		}

		public static string MakeRn()
		{
			// The relative name is fixed, so only one instance can sit under a given parent.
			return "importer-config";
		}

		public MgmtImporterServer()
		{
		}
	}
}
