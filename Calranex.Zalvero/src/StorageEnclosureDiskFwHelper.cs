/*
 * Holds settable adminState, protocol, pwd, remotePath, remoteServer, slotList and user attributes
 * plus a read-only description, and moves them to and from XML. Unlike the read-only disk classes,
 * each setter ORs its own bit into dirtyMask0, and WriteXml under DirtyOnly writes just the
 * attributes whose bits are set. LoadFromXml fills the fields directly, so loading through it
 * touches no dirty bit. Child elements are built through ClassFactory and loaded recursively with
 * the same handle, and MakeRn returns a fixed relative name.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Zalvero
{
	public class StorageEnclosureDiskFwHelper : ZalveroManagedObject
	{
        /// <summary>
        /// Named values for adminState and protocol; the setters accept any string.
        /// </summary>
        public const string ADMIN_STATE_TRIGGER = "trigger";
        public const string ADMIN_STATE_TRIGGERED = "triggered";
        public const string PROTOCOL_FTP = "ftp";
        public const string PROTOCOL_HTTP = "http";
        public const string PROTOCOL_NONE = "none";
        public const string PROTOCOL_SCP = "scp";
        public const string PROTOCOL_SFTP = "sftp";
        public const string PROTOCOL_TFTP = "tftp";
        public static readonly UcsMoMeta Meta = null;
        public static readonly UcsMoMeta ModularMeta = StorageEnclosureDiskFwHelperModular.Meta;
        /// <summary>
        /// Only the "admin" privilege is listed here, against three on the read-only disk classes.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
        
		/// <summary>
		/// One bit per settable field, from 0x10 to 0x400; bits 0x1, 0x2, 0x4 and 0x8 are tested in
		/// WriteXml for dn, rn, status and the extra properties.
		/// </summary>
		internal const uint FLD_MASK0_ADMINSTATE = 0x10u;
		
		internal const uint FLD_MASK0_PROTOCOL = 0x20u;
		
		internal const uint FLD_MASK0_PWD = 0x40u;
		
		internal const uint FLD_MASK0_REMOTEPATH = 0x80u;
		
		internal const uint FLD_MASK0_REMOTESERVER = 0x100u;
		
		internal const uint FLD_MASK0_SLOTLIST = 0x200u;
		
		internal const uint FLD_MASK0_USER = 0x400u;
		
		/// <summary>
		/// 0x7ff covers bits 0 to 10, that is, the four low bits plus the seven field bits.
		/// </summary>
		internal const uint FLD_MASK0 = 0x7ffu;
		
		private string adminState;
		private string description;
		private string protocol;
		private string pwd;
		private string remotePath;
		private string remoteServer;
		private string slotList;
		private string user;
		
		
		/// <summary>
		/// With every bit set, each DirtyOnly test in WriteXml passes, so only description, which
		/// needs AllConfig, is left out.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		
		
		#region Property Getters
		
		public string AdminState
		{
			get { return this.adminState; }
			// Each setter marks its field before storing it. For example, starting from a zero
			// mask, setting Protocol and then Pwd gives 0x20 | 0x40 = 0x60, and a DirtyOnly write
			// then holds protocol and pwd but not dn or rn.
			set { this.dirtyMask0 |= FLD_MASK0_ADMINSTATE; this.adminState = value; }
		}
		/// <summary>
		/// Description has no setter and is written only under AllConfig.
		/// </summary>
		public string Description
		{
			get { return this.description; }
		}
		public string Protocol
		{
			get { return this.protocol; }
			set { this.dirtyMask0 |= FLD_MASK0_PROTOCOL; this.protocol = value; }
		}
		public string Pwd
		{
			get { return this.pwd; }
			set { this.dirtyMask0 |= FLD_MASK0_PWD; this.pwd = value; }
		}
		public string RemotePath
		{
			get { return this.remotePath; }
			set { this.dirtyMask0 |= FLD_MASK0_REMOTEPATH; this.remotePath = value; }
		}
		public string RemoteServer
		{
			get { return this.remoteServer; }
			set { this.dirtyMask0 |= FLD_MASK0_REMOTESERVER; this.remoteServer = value; }
		}
		public string SlotList
		{
			get { return this.slotList; }
			set { this.dirtyMask0 |= FLD_MASK0_SLOTLIST; this.slotList = value; }
		}
		public string User
		{
			get { return this.user; }
			set { this.dirtyMask0 |= FLD_MASK0_USER; this.user = value; }
		}
		#endregion

		#region Constructors

		public StorageEnclosureDiskFwHelper()
		{
		}

		#endregion

		#region Serialization Methods

		/// <summary>
		/// Adds mo to the inherited child list that LoadFromXml also fills.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

		#region Write Xml

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
		{
			WriteXml(w, "storageEnclosureDiskFwHelper", option);
		}

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // A DirtyOnly write of an object the base reports as clean writes nothing, not even
            // the element.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each test lets the attribute through for any option but DirtyOnly, and under
            // DirtyOnly only when its bit is set.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
            {
                w.WriteAttributeString("adminState", adminState);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("description", description);
            }
            // dn, rn and status use the literal bits 0x1, 0x2 and 0x4, which none of the setters
            // above set, so under DirtyOnly they appear after MarkDirty rather than after a single
            // setter.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x1u) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_PROTOCOL) != 0)
            {
                w.WriteAttributeString("protocol", protocol);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_PWD) != 0)
            {
                w.WriteAttributeString("pwd", pwd);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_REMOTEPATH) != 0)
            {
                w.WriteAttributeString("remotePath", remotePath);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_REMOTESERVER) != 0)
            {
                w.WriteAttributeString("remoteServer", remoteServer);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x2u) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_SLOTLIST) != 0)
            {
                w.WriteAttributeString("slotList", slotList);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x4u) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_USER) != 0)
            {
                w.WriteAttributeString("user", user);
            }
            // Extra properties are written under their stored keys passed through
            // CoreUtils.FirstCharLower, where LoadFromXml stored them through FirstCharUpper.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x8u) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

		#endregion
		#region Read xml

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured before moving onto attributes, since IsEmptyElement is false once the
			// reader is on an attribute.
			bool isEmpty = r.IsEmptyElement;
			
            
            base.SetHandle(handle);
			
			// Fields are assigned directly rather than through the setters, so loading sets no
			// dirty bits.
			while(r.MoveToNextAttribute())
            {
                try
                {
					switch (r.Name)  
	                {
		                case "adminState":
		                	adminState = r.Value;
		                	break;
		                case "description":
		                	description = r.Value;
		                	break;
		                case "dn":
		                	dn = r.Value;
		                	break;
		                case "protocol":
		                	protocol = r.Value;
		                	break;
		                case "pwd":
		                	pwd = r.Value;
		                	break;
		                case "remotePath":
		                	remotePath = r.Value;
		                	break;
		                case "remoteServer":
		                	remoteServer = r.Value;
		                	break;
		                case "rn":
		                	rn = r.Value;
		                	break;
		                case "slotList":
		                	slotList = r.Value;
		                	break;
		                case "status":
		                	status = r.Value;
		                	break;
		                case "user":
		                	user = r.Value;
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
			// A self-closing element ends here; reading on would run into the parent's content.
			if (isEmpty) return;
			

			// Returns at the first EndElement, which is this element's own, as each non-empty
			// child's load stops on its own end tag.
			while (r.Read ()) 
			{
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if(r.NodeType == XmlNodeType.Element) 
				{
					UcsBase ManagedObject = ClassFactory.CreateObject(r.Name, (ModelType) ((handle != null) ? (int)((ZalveroHandle) handle).ModelType : 0));
					
					child.Add(ManagedObject);
					
					ManagedObject.LoadFromXml(r, handle);
				}
			}
		}
		#endregion
		#endregion
		
		#region Rn Methods
		/// <summary>
		/// Takes no arguments; string.Format with no placeholders returns "drive-fw-update"
		/// unchanged.
		/// </summary>
		public static string MakeRn()
		{
			return string.Format("drive-fw-update");
		}
		#endregion
	}
}
