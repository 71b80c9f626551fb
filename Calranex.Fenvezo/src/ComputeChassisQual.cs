using Calranex.Ucs.Core;
using System.Xml;
using System;

namespace Calranex.Fenvezo
{
	/// <summary>
	/// This is set of chassises connecting to FEX, which are disjoint from those connecting to directly to FI.
	/// </summary> 
	public partial class ComputeChassisQual : FenvezoManagedObject
    {

		#region Constructors
		public ComputeChassisQual() {}
		#endregion

		#region Property Getters
		/// <summary>
		/// Each setter marks its bit, even for MinId and MaxId, which are Create-only in the
		/// metadata. No setter checks the 1-255 range or whether MinId is greater than MaxId.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
		public uint MaxId
		{
			get { return maxId; }
			set { dirtyMask0 |= FLD_MASK0_MAXID; maxId = value; }
		}
		public uint MinId
		{
			get { return minId; }
			set { dirtyMask0 |= FLD_MASK0_MINID; minId = value; }
		}
		public string Sacl { get { return sacl; } }
		#endregion

		#region Methods
		/// <summary>
		/// Adds a child <see cref="ManagedObject"/> to the this instance.
		/// </summary>
		/// <param name="mo">The <see cref="ManagedObject"/> object to be added as a child.</param>
		public void AddChild(ManagedObject mo)
		{
			// Throws InvalidCastException when mo does not derive from UcsBase.
			child.Add((UcsBase)mo);
		}

		/// <summary>
		/// Writes out the properties and child objects in xml format, required by managed object.
		/// </summary>
		/// <param name="w">The <see cref="XmlWriter"/> object to write to.</param>
		/// <param name="option">A value from the <see cref="WriteXmlOption"/> enumeration.</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "computeChassisQual", option);
        }

		/// <summary>
		/// Write out the specified XML format with localname
		/// </summary>
		/// <param name="w">The <see cref="XmlWriter"/> object to write to.</param>
		/// <param name="localName">Xml localname to use.</param>
		/// <param name="option">A value from the <see cref="WriteXmlOption"/> enumeration.</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// In Dirty mode an unchanged object writes no element and no children.
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
			{
				return;
			}
            w.WriteStartElement(localName);

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
				w.WriteAttributeString("childAction", childAction);

			// Bit 0x1 is dn, 0x2 is rn, 0x4 is status and 0x8 covers all extra properties.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00000001) != 0))
				w.WriteAttributeString("dn", dn);

			// XmlConvert writes culture-independent digits, which XmlConvert.ToUInt32 reads back
			// on load.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_MAXID) != 0))
				w.WriteAttributeString("maxId", XmlConvert.ToString(maxId));

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_MINID) != 0))
				w.WriteAttributeString("minId", XmlConvert.ToString(minId));

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00000002) != 0))
				w.WriteAttributeString("rn", rn);

			// The read-only sacl is written only for Normal.
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("sacl", sacl);
			}

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00000004) != 0))
				w.WriteAttributeString("status", status);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00000008) != 0))
			{
				foreach(string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
            // Children come after all attributes, because XmlWriter rejects an attribute once
            // element content has started.
            childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Loads Object properties from <see cref="XmlReader"/> stream
		/// </summary>
		/// <param name="r">The <see cref="XmlReader"/> object to use as a source.</param>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {

			// Read before the attribute loop, because IsEmptyElement is always false on an
			// attribute node.
			bool empty = r.IsEmptyElement;
			SetHandle(handle);//setting ref to handle, But not adding to it yet(Atomic operation)
			while (r.MoveToNextAttribute()) {
				try{
					// Fields are assigned directly, so loading does not mark anything dirty.
					switch(r.Name)
		            {
					case "childAction":
						childAction = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "maxId":
						// Text that is not a valid uint throws here. The catch keeps it as an
						// extra property, and maxId keeps its previous value; minId behaves the
						// same way.
						maxId = XmlConvert.ToUInt32(r.Value);
						break;
					case "minId":
						minId = XmlConvert.ToUInt32(r.Value);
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
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
                        break;
					}
				} catch {
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
				}
			}
			if (empty) return;

			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;

				if (r.NodeType == XmlNodeType.Element)
				{
					UcsBase uCSBase = ClassFactory.CreateObject(r.Name);
					child.Add(uCSBase);
					uCSBase.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// Builds the rn from the range with minId first. For example, MakeRn(1, 8) gives
		/// "chassis-from-1-to-8", matching "chassis-from-[MinId]-to-[MaxId]" in Meta.
		/// </summary>
		public static string MakeRn(uint minId, uint maxId) 
		{
			string RnPattern = @"chassis-from-{0}-to-{1}";
			return string.Format(RnPattern, minId.ToString(), maxId.ToString());
		}
		#endregion

		#region Constants
		/// <summary>
		/// This class's bits start at 4, after the four base bits.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 0x1 << 4;
		private const uint FLD_MASK0_MAXID = 0x1 << 5;
		private const uint FLD_MASK0_MINID = 0x1 << 6;
		/// <summary>
		/// 0xF | 0x10 | 0x20 | 0x40 gives 0x7F.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000F | FLD_MASK0_CHILDACTION | FLD_MASK0_MAXID | FLD_MASK0_MINID;

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// The 1-255 range exists only in this metadata.
		/// </summary>
		public static readonly UcsPropertyMeta MaxIdMeta = new UcsPropertyMeta("MaxId", "maxId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, null, new string[] {  }, new string[] { "1-255" });

		public static readonly UcsPropertyMeta MinIdMeta = new UcsPropertyMeta("MinId", "minId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, null, new string[] {  }, new string[] { "1-255" });

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputeChassisQual", "computeChassisQual", "chassis-from-[MinId]-to-[MaxId]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Naming, new string[] { "ComputeSlotQual" }, new string[] { "admin", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, MaxIdMeta, MinIdMeta, RnMeta, SaclMeta, StatusMeta });
		#endregion

		#region Fields
		private string childAction;
		private uint maxId;
		private uint minId;
		private string sacl;

		new public static string[] AccessPrivilege = { "admin", "pn-policy" };
		/// <summary>
		/// <see cref="FenvezoManagedObject.MarkDirty"/>
		/// </summary>
		public override void MarkDirty()
		{
			// Sets every bit, so a following Dirty write emits every writable attribute.
			dirtyMask0 = FLD_MASK0;
		}
		#endregion
	}
}
