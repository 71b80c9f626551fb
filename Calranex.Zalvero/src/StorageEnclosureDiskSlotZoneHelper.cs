/*
 * Holds settable adminState, ownership, ownershipController and slotList attributes together with
 * a read-only operStatus. Each setter ORs its own bit into dirtyMask0 before storing the value.
 * WriteXml under DirtyOnly writes only attributes whose bits are set, while operStatus needs
 * AllConfig. LoadFromXml assigns fields directly, keeps unknown attributes in xtraProperty and
 * loads child elements recursively with the same handle; MakeRn returns a fixed relative name.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Zalvero
{
	public class StorageEnclosureDiskSlotZoneHelper : ZalveroManagedObject
	{
        /// <summary>
        /// Named values for adminState and ownership; the setters store any string without checking
        /// it against these.
        /// </summary>
        public const string ADMIN_STATE_TRIGGER = "trigger";
        public const string ADMIN_STATE_TRIGGERED = "triggered";
        public const string OWNERSHIP_ = "";
        public const string OWNERSHIP_LSI_2 = "LSI-2";
        public const string OWNERSHIP_HOTSPARE = "hotspare";
        public const string OWNERSHIP_NONE = "none";
        public const string OWNERSHIP_SERVER1 = "server1";
        public const string OWNERSHIP_SERVER2 = "server2";
        public const string OWNERSHIP_SHARED = "shared";
        public static readonly UcsMoMeta Meta = null;
        public static readonly UcsMoMeta ModularMeta = StorageEnclosureDiskSlotZoneHelperModular.Meta;
        public static string[] AccessPrivilege = {"admin"};
        
		/// <summary>
		/// Field bits run from 0x10 to 0x80, above the low bits 0x1, 0x2, 0x4 and 0x8 that WriteXml
		/// tests for dn, rn, status and extra properties.
		/// </summary>
		internal const uint FLD_MASK0_ADMINSTATE = 0x10u;
		
		internal const uint FLD_MASK0_OWNERSHIP = 0x20u;
		
		internal const uint FLD_MASK0_OWNERSHIPCONTROLLER = 0x40u;
		
		internal const uint FLD_MASK0_SLOTLIST = 0x80u;
		
		/// <summary>
		/// 0xff is the four low bits plus the four field bits.
		/// </summary>
		internal const uint FLD_MASK0 = 0xffu;
		
		private string adminState;
		private string operStatus;
		private string ownership;
		private string ownershipController;
		private string slotList;
		
		
		/// <summary>
		/// Replaces the mask with 0xff, so every DirtyOnly test in WriteXml passes and only
		/// operStatus is left out.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		
		
		#region Property Getters
		
		public string AdminState
		{
			get { return this.adminState; }
			// For example, starting from a zero mask, setting AdminState and then Ownership gives
			// 0x10 | 0x20 = 0x30, and a DirtyOnly write then holds just adminState and ownership
			// besides the children.
			set { this.dirtyMask0 |= FLD_MASK0_ADMINSTATE; this.adminState = value; }
		}
		/// <summary>
		/// OperStatus has no setter and reaches XML only under AllConfig.
		/// </summary>
		public string OperStatus
		{
			get { return this.operStatus; }
		}
		public string Ownership
		{
			get { return this.ownership; }
			set { this.dirtyMask0 |= FLD_MASK0_OWNERSHIP; this.ownership = value; }
		}
		public string OwnershipController
		{
			get { return this.ownershipController; }
			set { this.dirtyMask0 |= FLD_MASK0_OWNERSHIPCONTROLLER; this.ownershipController = value; }
		}
		public string SlotList
		{
			get { return this.slotList; }
			set { this.dirtyMask0 |= FLD_MASK0_SLOTLIST; this.slotList = value; }
		}
		#endregion

		#region Constructors

		public StorageEnclosureDiskSlotZoneHelper()
		{
		}

		#endregion

		#region Serialization Methods

		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

		#region Write Xml

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
		{
			WriteXml(w, "storageEnclosureDiskSlotZoneHelper", option);
		}

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // A DirtyOnly write of an object the base reports as clean produces no element at all.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // Any option other than DirtyOnly writes the attribute regardless of its bit.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
            {
                w.WriteAttributeString("adminState", adminState);
            }
            // None of the setters sets 0x1, 0x2, 0x4 or 0x8, so under DirtyOnly dn, rn, status and
            // extra properties show up after MarkDirty rather than after a single setter.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x1u) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("operStatus", operStatus);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_OWNERSHIP) != 0)
            {
                w.WriteAttributeString("ownership", ownership);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_OWNERSHIPCONTROLLER) != 0)
            {
                w.WriteAttributeString("ownershipController", ownershipController);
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
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x8u) != 0)
            {
                // Keys were stored through FirstCharUpper on load and are written back through
                // FirstCharLower.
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
			// Taken before the attribute loop, since IsEmptyElement is false while the reader sits
			// on an attribute.
			bool isEmpty = r.IsEmptyElement;
			
            
            base.SetHandle(handle);
			
			while(r.MoveToNextAttribute())
            {
                try
                {
					// Assigns fields directly, bypassing the setters, so loaded values set no
					// dirty bits.
					switch (r.Name)  
	                {
		                case "adminState":
		                	adminState = r.Value;
		                	break;
		                case "dn":
		                	dn = r.Value;
		                	break;
		                case "operStatus":
		                	operStatus = r.Value;
		                	break;
		                case "ownership":
		                	ownership = r.Value;
		                	break;
		                case "ownershipController":
		                	ownershipController = r.Value;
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
			// A self-closing element has no children to read.
			if (isEmpty) return;
			

			// Ends on the first EndElement, which belongs to this element because each non-empty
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
		public static string MakeRn()
		{
			// string.Format with no placeholders returns "zone-drive" unchanged.
			return string.Format("zone-drive");
		}
		#endregion
	}
}
