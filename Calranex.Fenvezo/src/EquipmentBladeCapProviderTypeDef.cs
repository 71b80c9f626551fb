/*
 * Models a blade provider type definition with two 16-bit slot counts, a fixed relative name and
 * no declared child classes, written to and read from XML attributes. The static constructor
 * builds the property metadata and Meta. Setters raise bits in dirtyMask0, so WriteXml in Dirty
 * mode sends only changed attributes, while LoadFromXml fills fields directly without marking
 * anything dirty. Unknown or unparsable attributes are kept in xtraProperty and written back with
 * the rest.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
	public class EquipmentBladeCapProviderTypeDef : FenvezoManagedObject
	{
		/// <summary>
		/// Class bits start at 0x10, above the four bits WriteXml tests for dn, rn, status and the
		/// extra attributes. FLD_MASK0, 0x7f, covers all seven bits from 0x1 through 0x40.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 0x10U;
		private const uint FLD_MASK0_NUMADAPTERSLOTS = 0x20U;
		private const uint FLD_MASK0_NUMSLOTS = 0x40U;
		private const uint FLD_MASK0 = 0x7fU;
		public new static readonly UcsPropertyMeta DnMeta;
		public new static readonly UcsPropertyMeta NumAdapterSlotsMeta;
		public new static readonly UcsPropertyMeta NumSlotsMeta;
		public new static readonly UcsPropertyMeta RnMeta;
		public new static readonly UcsPropertyMeta SaclMeta;
		public new static readonly UcsPropertyMeta StatusMeta;
		
		public new static readonly UcsMoMeta Meta;
		
		public new static string[] AccessPrivilege = new string[] {""};
		
#region Property Methods

		/// <summary>
		/// Sets all seven bits, so Dirty mode writes every writable attribute and the extras. Sacl
		/// is still written only in Normal mode.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		private string childAction;
		private ushort numAdapterSlots;
		private ushort numSlots;
		private string sacl;
		
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
			}
		}
		
		/// <summary>
		/// Both counts are ushort, so LoadFromXml accepts 0 to 65535. A larger or non-numeric value
		/// is caught and kept as an extra attribute instead.
		/// </summary>
		public ushort NumAdapterSlots
		{
			get
			{
				return numAdapterSlots;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_NUMADAPTERSLOTS;
				numAdapterSlots = value;
			}
		}
		
		public ushort NumSlots
		{
			get
			{
				return numSlots;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_NUMSLOTS;
				numSlots = value;
			}
		}
		
		public string Sacl
		{
			get
			{
				return sacl;
			}
		}
		
		/// <summary>
		/// Adds to the inherited child list without checking it against the child class list in
		/// Meta, which is empty. An argument that is not a UcsBase makes the cast throw.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}
		
#endregion

#region Constructors

		/// <summary>
		/// Metadata is built once for the type. The rn in Meta is the fixed text
		/// "blade-provider-type", the same text MakeRn returns.
		/// </summary>
		static  EquipmentBladeCapProviderTypeDef()
		{
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version224a, (UcsPropertyMeta.AccessType)UcsPropertyMeta.ACCESS_TYPE_READ_ONLY, 0x0U, 0x100U, null, new string[] { }, new string[] { "0-4294967295" });
			NumAdapterSlotsMeta = new UcsPropertyMeta("NumAdapterSlots", "numAdapterSlots", typeof(ushort), _VersionMeta.Version224a, (UcsPropertyMeta.AccessType)UcsPropertyMeta.ACCESS_TYPE_READ_WRITE_OPTIONAL, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
			NumSlotsMeta = new UcsPropertyMeta("NumSlots", "numSlots", typeof(ushort), _VersionMeta.Version224a, (UcsPropertyMeta.AccessType)UcsPropertyMeta.ACCESS_TYPE_READ_WRITE_OPTIONAL, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version224a, (UcsPropertyMeta.AccessType)UcsPropertyMeta.ACCESS_TYPE_READ_ONLY, 0x0U, 0x100U, null, new string[] { }, new string[] { "0-4294967295" });
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, (UcsPropertyMeta.AccessType)UcsPropertyMeta.ACCESS_TYPE_READ_ONLY, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version224a, (UcsPropertyMeta.AccessType)UcsPropertyMeta.ACCESS_TYPE_READ_WRITE_OPTIONAL, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

			Meta = new UcsMoMeta("EquipmentBladeCapProviderTypeDef", "equipmentBladeCapProviderTypeDef", "blade-provider-type", _VersionMeta.Version224a, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {DnMeta, NumAdapterSlotsMeta, NumSlotsMeta, RnMeta, SaclMeta, StatusMeta});
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "equipmentBladeCapProviderTypeDef", option);
		}
		
		/// <summary>
		/// Follows the same rules as the provider class: Normal writes everything, and Dirty writes
		/// nothing unless IsDirty reports true and then only flagged attributes. Sacl appears only
		/// in Normal mode, and any other option writes the writable attributes unconditionally.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0U))
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1U) != 0U))
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NUMADAPTERSLOTS) != 0U))
			{
				w.WriteAttributeString("numAdapterSlots", XmlConvert.ToString(numAdapterSlots));
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NUMSLOTS) != 0U))
			{
				w.WriteAttributeString("numSlots", XmlConvert.ToString(numSlots));
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2U) != 0U))
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("sacl", sacl);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4U) != 0U))
			{
				w.WriteAttributeString("status", status);
			}
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8U) != 0U))
			{
				foreach(string xtraKey in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(xtraKey), xtraProperty[xtraKey]);
				}
			}
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		/// <summary>
		/// Captures IsEmptyElement before moving to the attributes, since the reader no longer
		/// reports it on an attribute node. The child loop then relies on each child reading its
		/// own subtree, so the first EndElement seen is this element's own.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			bool isEmpty = r.IsEmptyElement;
			base.SetHandle(handle);
			while (r.MoveToNextAttribute())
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
						
						case "numAdapterSlots":
							numAdapterSlots = XmlConvert.ToUInt16(r.Value);
							break;
						
						case "numSlots":
							numSlots = XmlConvert.ToUInt16(r.Value);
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
						
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception) {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (isEmpty)
			{
				return;
			}
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				UcsBase _child = ClassFactory.CreateObject(r.Name);
				child.Add(_child);
				_child.LoadFromXml(r, handle);
			}
		}
		
		/// <summary>
		/// Takes no arguments because the rn has no naming properties, and it matches the template
		/// in Meta.
		/// </summary>
		public static string MakeRn()
		{
			return "blade-provider-type";
		}

#endregion

	}

}
