/*
 * Holds one disk's string attributes as read from XML, writes them back out, and keeps a list of
 * child managed objects. LoadFromXml copies each known attribute into a private field and keeps
 * unknown ones in xtraProperty. It then builds each child element through ClassFactory and loads
 * it recursively with the same handle. Every property is get-only and no member sets a single
 * dirty bit, so WriteXml emits attributes only under WriteXmlOption.AllConfig; any other option
 * yields the element with its children but no attributes. MakeRn builds the relative name from a
 * slot value.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Zalvero
{
	public class StorageEnclosureDisk : ZalveroManagedObject
	{
        /// <summary>
        /// Named values for the drivePowerPolicy attribute; LoadFromXml stores whatever string
        /// arrives, so nothing here checks the field against them.
        /// </summary>
        public const string DRIVE_POWER_POLICY_N_A = "N/A";
        public const string DRIVE_POWER_POLICY_ACTIVE = "active";
        public const string DRIVE_POWER_POLICY_POWER_SAVE = "power-save";
        public const string DRIVE_POWER_POLICY_TRANSITIONING = "transitioning";
        public const string DRIVE_POWER_POLICY_UNKNOWN = "unknown";
        /// <summary>
        /// Meta is null here, while ModularMeta points at the meta held by
        /// StorageEnclosureDiskModular.
        /// </summary>
        public static readonly UcsMoMeta Meta = null;
        public static readonly UcsMoMeta ModularMeta = StorageEnclosureDiskModular.Meta;
        /// <summary>
        /// Privilege names attached to this class. The array is static and not readonly, so a
        /// change to its contents is seen by every instance.
        /// </summary>
        public static string[] AccessPrivilege = {"admin","user","read-only"};
        
		/// <summary>
		/// Low four bits of the dirty mask. The helper classes' WriteXml tests 0x1 for dn, 0x2 for
		/// rn, 0x4 for status and 0x8 for extra properties, but this class's WriteXml never tests
		/// individual bits.
		/// </summary>
		internal const uint FLD_MASK0 = 0xfu;
		
		private string blockcount;
		private string blocksize;
		private string childAction;
		private string diskstate;
		private string drivePowerPolicy;
		private string expander1linkspeed;
		private string expander2linkspeed;
		private string fwUpdateOperState;
		private string fwUpdateProgress;
		private string health;
		private string ownership;
		private string productId;
		private string revision;
		private string sasaddress1;
		private string sasaddress2;
		private string serial;
		private string size;
		private string slot;
		private string vendor;
		
		
		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 instead of ORing into it, so any bit above 0xf is
		/// cleared.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		
		
		#region Property Getters
		
		/// <summary>
		/// Properties are read-only; their values come only from LoadFromXml, which assigns the
		/// fields directly.
		/// </summary>
		public string Blockcount
		{
			get { return this.blockcount; }
		}
		public string Blocksize
		{
			get { return this.blocksize; }
		}
		/// <summary>
		/// ChildAction is kept out of the public surface but is still read and written as the
		/// childAction attribute.
		/// </summary>
		protected internal string ChildAction
		{
			get { return this.childAction; }
		}
		public string Diskstate
		{
			get { return this.diskstate; }
		}
		public string DrivePowerPolicy
		{
			get { return this.drivePowerPolicy; }
		}
		public string Expander1linkspeed
		{
			get { return this.expander1linkspeed; }
		}
		public string Expander2linkspeed
		{
			get { return this.expander2linkspeed; }
		}
		public string FwUpdateOperState
		{
			get { return this.fwUpdateOperState; }
		}
		public string FwUpdateProgress
		{
			get { return this.fwUpdateProgress; }
		}
		public string Health
		{
			get { return this.health; }
		}
		public string Ownership
		{
			get { return this.ownership; }
		}
		public string ProductId
		{
			get { return this.productId; }
		}
		public string Revision
		{
			get { return this.revision; }
		}
		public string Sasaddress1
		{
			get { return this.sasaddress1; }
		}
		public string Sasaddress2
		{
			get { return this.sasaddress2; }
		}
		public string Serial
		{
			get { return this.serial; }
		}
		public string Size
		{
			get { return this.size; }
		}
		public string Slot
		{
			get { return this.slot; }
		}
		public string Vendor
		{
			get { return this.vendor; }
		}
		#endregion

		#region Constructors

		public StorageEnclosureDisk()
		{
		}

		#endregion

		#region Serialization Methods

		/// <summary>
		/// Adds mo straight to the inherited child list, the same list LoadFromXml fills.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

		#region Write Xml

		/// <summary>
		/// Uses "storageEnclosureDisk" as the element name; the overload below lets a caller write
		/// the same content under another name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
		{
			WriteXml(w, "storageEnclosureDisk", option);
		}

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // With DirtyOnly and an object the base reports as clean, the whole element is
            // skipped, children included, since childWriteXml is never reached.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each attribute needs AllConfig, so a DirtyOnly write of a dirty object emits a bare
            // element holding only children. Attributes go out in alphabetical order, with the
            // inherited dn, rn and status mixed in.
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("blockcount", blockcount);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("blocksize", blocksize);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("diskstate", diskstate);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("drivePowerPolicy", drivePowerPolicy);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("expander1linkspeed", expander1linkspeed);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("expander2linkspeed", expander2linkspeed);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("fwUpdateOperState", fwUpdateOperState);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("fwUpdateProgress", fwUpdateProgress);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("health", health);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("ownership", ownership);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("productId", productId);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("revision", revision);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("sasaddress1", sasaddress1);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("sasaddress2", sasaddress2);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("serial", serial);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("size", size);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("slot", slot);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("vendor", vendor);
            }
            // Children are written after all attributes, because XmlWriter accepts attributes only
            // before any child content of the open element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

		#endregion
		#region Read xml

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Must be read before MoveToNextAttribute: once the reader sits on an attribute,
			// IsEmptyElement reports false, and an empty element would then send the loop below
			// reading past its own end.
			bool isEmpty = r.IsEmptyElement;
			
            
            // The handle is stored before any attribute or child is read, and the same handle is
            // passed on to every child.
            base.SetHandle(handle);
			
			// Unknown attribute names fall to the default case and go into xtraProperty under the
			// name returned by CoreUtils.FirstCharUpper.
			while(r.MoveToNextAttribute())
            {
                try
                {
					switch (r.Name)  
	                {
		                case "blockcount":
		                	blockcount = r.Value;
		                	break;
		                case "blocksize":
		                	blocksize = r.Value;
		                	break;
		                case "childAction":
		                	childAction = r.Value;
		                	break;
		                case "diskstate":
		                	diskstate = r.Value;
		                	break;
		                case "dn":
		                	dn = r.Value;
		                	break;
		                case "drivePowerPolicy":
		                	drivePowerPolicy = r.Value;
		                	break;
		                case "expander1linkspeed":
		                	expander1linkspeed = r.Value;
		                	break;
		                case "expander2linkspeed":
		                	expander2linkspeed = r.Value;
		                	break;
		                case "fwUpdateOperState":
		                	fwUpdateOperState = r.Value;
		                	break;
		                case "fwUpdateProgress":
		                	fwUpdateProgress = r.Value;
		                	break;
		                case "health":
		                	health = r.Value;
		                	break;
		                case "ownership":
		                	ownership = r.Value;
		                	break;
		                case "productId":
		                	productId = r.Value;
		                	break;
		                case "revision":
		                	revision = r.Value;
		                	break;
		                case "rn":
		                	rn = r.Value;
		                	break;
		                case "sasaddress1":
		                	sasaddress1 = r.Value;
		                	break;
		                case "sasaddress2":
		                	sasaddress2 = r.Value;
		                	break;
		                case "serial":
		                	serial = r.Value;
		                	break;
		                case "size":
		                	size = r.Value;
		                	break;
		                case "slot":
		                	slot = r.Value;
		                	break;
		                case "status":
		                	status = r.Value;
		                	break;
		                case "vendor":
		                	vendor = r.Value;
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
			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's content.
			if (isEmpty) return;
			

			// Each non-empty child's LoadFromXml returns on its own end tag, so the first
			// EndElement seen here is this element's, and returning leaves the reader on it for
			// the parent to continue.
			while (r.Read ()) 
			{
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if(r.NodeType == XmlNodeType.Element) 
				{
					// The model type comes from the handle when one is given. With no handle it
					// falls back to 0, and the handle is assumed to be an ZalveroHandle.
					UcsBase ManagedObject = ClassFactory.CreateObject(r.Name, (ModelType) ((handle != null) ? (int)((ZalveroHandle) handle).ModelType : 0));
					
					// The child joins the list before it is loaded, so it stays in the list even
					// if its own load throws partway.
					child.Add(ManagedObject);
					
					ManagedObject.LoadFromXml(r, handle);
				}
			}
		}
		#endregion
		#endregion
		
		#region Rn Methods
		/// <summary>
		/// Builds the relative name from the slot; for example, slot "3" gives "disk-3", and a null
		/// slot gives "disk-".
		/// </summary>
		public static string MakeRn(string slot)
		{
			return string.Format("disk-{0}", slot);
		}
		#endregion
	}
}
