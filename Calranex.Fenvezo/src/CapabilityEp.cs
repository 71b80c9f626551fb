/*
 * Represents a read-only managed object whose relative name is fixed as "ep" and which holds dn,
 * rn, status, a child action and a sacl string, and moves it to and from XML. LoadFromXml fills
 * the fields straight from attributes, keeps unknown or failing attributes in xtraProperty, then
 * builds any nested elements through ClassFactory and adds them as children. WriteXml writes the
 * same attributes back, using dirtyMask0 to choose which ones to emit when only changes are
 * requested, and then writes the children. MarkDirty and the ChildAction setter are the only code
 * here that sets bits in that mask.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
	public class CapabilityEp : FenvezoManagedObject
	{
		/// <summary>
		/// Bit for childAction in dirtyMask0; WriteXml uses bits 1, 2, 4 and 8 for dn, rn, status
		/// and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 16u;
		/// <summary>
		/// All five bits, 1+2+4+8+16 = 31, so MarkDirty flags every attribute group that has a bit.
		/// </summary>
		private const uint FLD_MASK0 = 31u;
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Sacl is read-only, and its pattern allows up to five comma-separated entries from none,
        /// del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The object metadata carries "ep", the same string MakeRn returns, and lists the four
        /// property metas above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CapabilityEp", "capabilityEp", "ep", _VersionMeta.Version131c, UcsMoMeta.AccessType.ReadOnly, new string[] { "CapabilityMgmtExtension", "CapabilityUpdate", "CapabilityUpdater" }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta });        

		private string childAction;
		private string sacl;

        public static string[] AccessPrivilege = new string[]{ "read-only" };

		/// <summary>
		/// Mark all the properties as dirty in the current Object Instance
		/// </summary>
		public override void MarkDirty() 
		{
			// Replaces the mask rather than ORing into it, so every tracked bit is set and a Dirty
			// write emits all tracked attributes.
			dirtyMask0 = FLD_MASK0;
		}
		
		/// <summary>
		/// A property parameter.
		/// This property is defined within the context of a specific Managed Object.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
			set
			{
				// Setting the bit makes a later Dirty-mode write include childAction.
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
			}
		}
		public string Sacl
		{
			get
			{
				return sacl;
			}
		}
        
				public void AddChild(ManagedObject mo) 
        {
			// The cast throws InvalidCastException if mo is not a UcsBase.
			child.Add((UcsBase)mo);
        }
		
		/// <summary>
		/// Writes this Object Instance as Attributes and Elements of the passed XmlWriter Instance
		/// </summary>
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults) {
			WriteXml(w, "capabilityEp", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
		{
			// In Dirty mode an object with nothing changed writes no element at all, not even an
			// empty one.
			if(option == WriteXmlOption.Dirty && !IsDirty()) {	
				return; 
			}			
			w.WriteStartElement(localName);			
			// Each attribute is written in any non-Dirty mode, and in Dirty mode only when its bit
			// is set; a null value is written as an empty string.
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			{
				w.WriteAttributeString("childAction", this.childAction == null ? "" : this.childAction.ToString());
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
			{
				w.WriteAttributeString("dn", this.dn == null ? "" : this.dn.ToString());
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
			{
				w.WriteAttributeString("rn", this.rn == null ? "" : this.rn.ToString());
			}
			// sacl has no dirty bit and is written only in Defaults mode.
			if (option == WriteXmlOption.Defaults)
			{
				w.WriteAttributeString("sacl", this.sacl == null ? "" : this.sacl.ToString());
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
			{
				w.WriteAttributeString("status", this.status == null ? "" : this.status.ToString());
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
				// Keys were stored with the first letter upper-cased on load, so lowering it
				// restores the attribute name, e.g. Foo back to foo.
				foreach (string key in xtraProperty.Keys)
				w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		/// <summary>
		/// Load Values for the current Object Instance from the passed XmlReader Instance
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
		{
			// Read before moving to the attributes, because once the reader sits on an attribute
			// IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							// Values go straight into the fields, bypassing the setters, so
							// loading leaves dirtyMask0 unchanged.
							childAction = (r.Value);
							break;
					
						case "dn":
							dn = (r.Value);
							break;
					
						case "rn":
							rn = (r.Value);
							break;
					
						case "sacl":
							sacl = (r.Value);
							break;
					
						case "status":
							status = (r.Value);
							break;
					
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception)
				{
					// An attribute whose handling throws is kept as an extra property instead of
					// aborting the load.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			
			if (isEmpty) return;
			
				// Each nested element becomes a child built by ClassFactory from its tag name; its
				// own LoadFromXml consumes its subtree, so this loop resumes after it and stops at
				// this element's end tag.
				while (r.Read())
				{
					if (r.NodeType == XmlNodeType.EndElement) return;
					if(r.NodeType == XmlNodeType.Element) {
						UcsBase childUcsBase = ClassFactory.CreateObject(r.Name);
						child.Add(childUcsBase);
					            childUcsBase.LoadFromXml(r, handle);
					}
				} //End While Read Loop
		}
		
		public static string MakeRn()
		{
			// The rn is a fixed string, with no naming properties to build it from.
			return "ep";
		}
	}
}
