/*
 * Models a controller's self-encryption settings for physical drives as an XML-mapped object. Each
 * public setter stores its value and ORs a bit into dirtyMask0, and WriteXml with the Dirty option
 * emits only the attributes whose bits are set. A caller can therefore set a few properties and
 * send just those. LoadFromXml fills the fields from attributes, keeps unknown ones in
 * xtraProperty and builds child objects, all without touching dirtyMask0. The static meta fields
 * describe each property and the object, and MakeRn returns the same fixed name the object meta
 * carries.
 */
using System.Security.Cryptography;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	using ManagedObject = Calranex.Ucs.Core.ManagedObject;

	///<summary>
	/// SelfEncryptStorageController is policy to enable/disable self encryption on physical drives.
	///</summary>
	public class SelfEncryptStorageController : ZalveroManagedObject
	{
        public const string ADMIN_ACTION_DISABLE_SELF_ENCRYPT = "disable-self-encrypt";
        public const string ADMIN_ACTION_ENABLE_SELF_ENCRYPT = "enable-self-encrypt";
        public const string ADMIN_ACTION_MODIFY_SELF_ENCRYPT = "modify-self-encrypt";
        public const string ADMIN_ACTION_UNLOCK_SECURED_DRIVES = "unlock-secured-drives";
        public const string KEY_MANAGEMENT_LOCAL = "local";
        public const string KEY_MANAGEMENT_REMOTE = "remote";

        /// <summary>
        /// AdminActionMeta and KeyManagementMeta pass the constants above as their value lists, so
        /// adding an action or mode means changing both the constant and the array.
        /// KeyManagementMeta alone uses Version302b.
        /// </summary>
        public static readonly UcsPropertyMeta AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadWrite, 0u, 510u, null, new string[] { ADMIN_ACTION_DISABLE_SELF_ENCRYPT, ADMIN_ACTION_ENABLE_SELF_ENCRYPT, ADMIN_ACTION_MODIFY_SELF_ENCRYPT, ADMIN_ACTION_UNLOCK_SECURED_DRIVES }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[0], new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta ExistingSecurityKeyMeta = new UcsPropertyMeta("ExistingSecurityKey", "existingSecurityKey", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadWrite, 1u, 33u, null, new string[0], new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta KeyIdMeta = new UcsPropertyMeta("KeyId", "keyId", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadWrite, 1u, 256u, null, new string[0], new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta KeyManagementMeta = new UcsPropertyMeta("KeyManagement", "keyManagement", typeof(string), _VersionMeta.Version302b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { KEY_MANAGEMENT_LOCAL, KEY_MANAGEMENT_REMOTE }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[0], new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta SecurityKeyMeta = new UcsPropertyMeta("SecurityKey", "securityKey", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadWrite, 1u, 33u, null, new string[0], new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Lists all eight property metas; its third argument matches the name MakeRn returns.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("SelfEncryptStorageController", "selfEncryptStorageController", "ctr-self-encrypt", _VersionMeta.Version209c, UcsMoMeta.AccessType.InputOutput, new string[0], new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { AdminActionMeta, DnMeta, ExistingSecurityKeyMeta, KeyIdMeta, KeyManagementMeta, RnMeta, SecurityKeyMeta, StatusMeta });
        public static readonly UcsMoMeta ModularMeta = Calranex.Zalvero.SelfEncryptStorageControllerModular.Meta;

        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

		#region Property methods

		/// <summary>
		/// Bits 0x1 to 0x8 are taken by dn, rn, status and the extra properties, as WriteXml shows,
		/// so per-field bits start at 0x10.
		/// </summary>
		const uint FLD_MASK0_ADMINACTION = 0x10;
		const uint FLD_MASK0_EXISTINGSECURITYKEY = 0x20;
		const uint FLD_MASK0_KEYID = 0x40;
		const uint FLD_MASK0_KEYMANAGEMENT = 0x80;
		const uint FLD_MASK0_SECURITYKEY = 0x100;
		/// <summary>
		/// 0xf plus 0x10, 0x20, 0x40, 0x80 and 0x100 gives 0x1ff, which is every bit WriteXml
		/// tests.
		/// </summary>
		const uint FLD_MASK0 = 0xf | FLD_MASK0_SECURITYKEY | FLD_MASK0_KEYMANAGEMENT | FLD_MASK0_KEYID | FLD_MASK0_EXISTINGSECURITYKEY | FLD_MASK0_ADMINACTION;

		private string adminAction;
		public string AdminAction
		{
			get { return adminAction; }
			// Setting a property marks only its own bit, even when the new value equals the old
			// one.
			set { adminAction = value; dirtyMask0 |= FLD_MASK0_ADMINACTION; }
		}
		
		private string childAction;
		protected internal string ChildAction
		{
			get { return childAction; }
		}
		
		private string existingSecurityKey;
		public string ExistingSecurityKey
		{
			get { return existingSecurityKey; }
			set { existingSecurityKey = value; dirtyMask0 |= FLD_MASK0_EXISTINGSECURITYKEY; }
		}
		
		private string keyId;
		public string KeyId
		{
			get { return keyId; }
			set { keyId = value; dirtyMask0 |= FLD_MASK0_KEYID; }
		}
		
		private string keyManagement;
		public string KeyManagement
		{
			get { return keyManagement; }
			set { keyManagement = value; dirtyMask0 |= FLD_MASK0_KEYMANAGEMENT; }
		}
		
		private string securityKey;
		public string SecurityKey
		{
			get { return securityKey; }
			set { securityKey = value; dirtyMask0 |= FLD_MASK0_SECURITYKEY; }
		}

		#endregion // Property methods

		public override void MarkDirty()
		{
			// Sets every bit, so the next dirty write emits every attribute except childAction.
			dirtyMask0 = FLD_MASK0;
		}

        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            child.Add(mo);
        }

		#region Write XML

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, SchemaConstants.SelfEncryptStorageController, option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
			{
				return ;
			}
			w.WriteStartElement(localName);
            // For any option but Dirty, each attribute here is written; under Dirty, only those
            // whose bit is set. Example: if only KeyId is set on an object whose mask was 0, the
            // mask becomes 0x40, and a dirty write that gets past the IsDirty check writes keyId
            // and no other attribute, then the children.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINACTION) != 0)) w.WriteAttributeString("adminAction", adminAction);
            // childAction is written only under All, never in a dirty write.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0)) w.WriteAttributeString("dn", dn);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_EXISTINGSECURITYKEY) != 0)) w.WriteAttributeString("existingSecurityKey", existingSecurityKey);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_KEYID) != 0)) w.WriteAttributeString("keyId", keyId);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_KEYMANAGEMENT) != 0)) w.WriteAttributeString("keyManagement", keyManagement);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0)) w.WriteAttributeString("rn", rn);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_SECURITYKEY) != 0)) w.WriteAttributeString("securityKey", securityKey);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0)) w.WriteAttributeString("status", status);
            // Extra properties go out as one group under bit 0x8, each key passed back through
            // CoreUtils.FirstCharLower to form the attribute name.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), (string)xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
			w.WriteEndElement();
		}

		#endregion // Write XML

		#region Read XML

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Taken first because IsEmptyElement is false once the reader moves onto an attribute.
			bool isEmpty = r.IsEmptyElement;

			SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
				try
				{
                	switch (r.Name)
                	{
						case "adminAction":
							// Fields are assigned directly rather than through the setters, so
							// loading sets no dirty bits.
							this.adminAction = r.Value;
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "existingSecurityKey":
							this.existingSecurityKey = r.Value;
							break;
						case "keyId":
							this.keyId = r.Value;
							break;
						case "keyManagement":
							this.keyManagement = r.Value;
							break;
						case "rn":
							this.rn = r.Value;
							break;
						case "securityKey":
							this.securityKey = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
	
						default:
							// Unknown attributes are kept in xtraProperty, keyed by
							// CoreUtils.FirstCharUpper of the name, and WriteXml writes them back
							// out.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
            }

			if (isEmpty)
			{
				return;
			}

            // Reading stops at the first EndElement, which is this element's own, because each
            // nested LoadFromXml consumes its child's subtree.
            while (r.Read())
            {
                // end tag
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return ;
                }
                // start tag
                else if (r.NodeType == XmlNodeType.Element)
                {
					// A non-null handle must be a ZalveroHandle or the cast throws; with no
					// handle, the child is built for ModelType.CLASSIC. The child is added to the
					// list before it loads, so it stays attached even if its load throws.
					UcsBase mo = ClassFactory.CreateObject(r.Name, (handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.CLASSIC);
					this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
			}
		}

		#endregion // Read XML


		#region Misc methods

        public new static string MakeRn()
        {
            return "ctr-self-encrypt";
        }

		#endregion
	};
}
