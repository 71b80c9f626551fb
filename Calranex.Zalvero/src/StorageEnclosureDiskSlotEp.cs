/*
 * Holds a read-only view of one disk slot: child action, health, presence and slot, plus the
 * inherited dn, rn and status. LoadFromXml copies known attributes into fields, keeps the rest in
 * xtraProperty and loads child elements through ClassFactory with the same handle. WriteXml emits
 * the attributes only under AllConfig, and MakeRn turns a slot into the relative name.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Zalvero
{
	public class StorageEnclosureDiskSlotEp : ZalveroManagedObject
	{
        public static readonly UcsMoMeta Meta = null;
        public static readonly UcsMoMeta ModularMeta = StorageEnclosureDiskSlotEpModular.Meta;
        public static string[] AccessPrivilege = {"admin","user","read-only"};
        
		/// <summary>
		/// Only the four low bits; no property sets them, and MarkDirty overwrites the mask with
		/// this value.
		/// </summary>
		internal const uint FLD_MASK0 = 0xfu;
		
		private string childAction;
		private string health;
		private string presence;
		private string slot;
		
		
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		
		
		#region Property Getters
		
		/// <summary>
		/// None of the properties has a setter; LoadFromXml is the only member here that fills
		/// them.
		/// </summary>
		protected internal string ChildAction
		{
			get { return this.childAction; }
		}
		public string Health
		{
			get { return this.health; }
		}
		public string Presence
		{
			get { return this.presence; }
		}
		public string Slot
		{
			get { return this.slot; }
		}
		#endregion

		#region Constructors

		public StorageEnclosureDiskSlotEp()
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
			WriteXml(w, "storageEnclosureDiskSlotEp", option);
		}

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // Under DirtyOnly a clean object writes nothing; a dirty one writes the element and
            // its children with no attributes, since each attribute below requires AllConfig.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("health", health);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("presence", presence);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("slot", slot);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("status", status);
            }
            // Children follow the attributes, as XmlWriter takes attributes only before any child
            // content.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

		#endregion
		#region Read xml

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read before MoveToNextAttribute, because the reader reports false for IsEmptyElement
			// once it is on an attribute.
			bool isEmpty = r.IsEmptyElement;
			
            
            base.SetHandle(handle);
			
			while(r.MoveToNextAttribute())
            {
                try
                {
					switch (r.Name)  
	                {
		                case "childAction":
		                	childAction = r.Value;
		                	break;
		                case "dn":
		                	dn = r.Value;
		                	break;
		                case "health":
		                	health = r.Value;
		                	break;
		                case "presence":
		                	presence = r.Value;
		                	break;
		                case "rn":
		                	rn = r.Value;
		                	break;
		                case "slot":
		                	slot = r.Value;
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
			// A self-closing element has nothing more to read.
			if (isEmpty) return;
			

			// Stops at the first EndElement, this element's own, since each non-empty child's load
			// returns on its own end tag.
			while (r.Read ()) 
			{
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if(r.NodeType == XmlNodeType.Element) 
				{
					UcsBase ManagedObject = ClassFactory.CreateObject(r.Name, (ModelType) ((handle != null) ? (int)((ZalveroHandle) handle).ModelType : 0));
					
					// Added before loading, so a child stays in the list even if its load throws.
					child.Add(ManagedObject);
					
					ManagedObject.LoadFromXml(r, handle);
				}
			}
		}
		#endregion
		#endregion
		
		#region Rn Methods
		public static string MakeRn(string slot)
		{
			// For example, slot "2" gives "disk-slot-2".
			return string.Format("disk-slot-{0}", slot);
		}
		#endregion
	}
}
