/*
 * Represents a blade test entry with a type, an order and a length as a managed object, using the
 * same pattern of metadata, fields, dirty mask and XML methods as the other managed objects.
 * Length, Order and Type have setters that mark dirty bits, so Dirty-mode WriteXml emits only what
 * was changed. LoadFromXml converts the numeric attributes with XmlConvert. An attribute that
 * fails to convert is not lost: it goes into xtraProperty. MakeRn builds the "blade-test-[Order]"
 * relative name from the order number.
 */
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo {
	using System;
	using System.Xml;
	/// <summary>
	/// DiagBladeTest is a auto generated managed object
	/// class
	/// </summary>
	public class DiagBladeTest : FenvezoManagedObject
	{
		/// <summary>
		/// The method to mark the MO as Dirty. This method keeps track of the dirty fields.
		/// </summary>
		public override void MarkDirty()	
		{		
			// 0xff covers eight bits: 0x01 dn, 0x02 rn, 0x04 status, 0x08 extra properties, 0x10
			// childAction, 0x20 length, 0x40 order, 0x80 type.
			dirtyMask0 = FLD_MASK0;
		}
		const uint FLD_MASK0_CHILDACTION = 0x10;
		const uint FLD_MASK0_LENGTH = 0x20;
		const uint FLD_MASK0_ORDER = 0x40;
		const uint FLD_MASK0_TYPE = 0x80;
		const uint FLD_MASK0 = 0xff;

		/// <summary>
		/// The Meta information for the managed class.
		/// </summary>
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Length is a uint with the range 1-1440 recorded in its meta; Order is a byte with the
		/// range 1-64.
		/// </summary>
		public static readonly UcsPropertyMeta LengthMeta = new UcsPropertyMeta("Length", "length", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Implicit | UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"1-1440"});
		public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(byte), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-64"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Implicit | UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The allowed values for Type are the six TYPE_ constants declared further down; a const
		/// may be referenced before its declaration.
		/// </summary>
		public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Implicit | UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {TYPE_DISK, TYPE_MEMORY, TYPE_MEMTEST, TYPE_PCI, TYPE_PROCESSOR, TYPE_STRESS}
				, new string[] {"0-4294967295"});

		/// <summary>
		/// The naming pattern "blade-test-[Order]" matches MakeRn; the object needs the admin or
		/// pn-policy privilege, and the seven property metas are listed.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("DiagBladeTest", "diagBladeTest", "blade-test-[Order]", _VersionMeta.Version131c, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "pn-policy"}
				, new UcsPropertyMeta[] { DnMeta, LengthMeta, OrderMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta });
		/// <summary>
		/// Repeats the privileges given to Meta in a separate array.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin", "pn-policy" };


///This property is for MO service only. Please don't use this property. It is marked as public because of Ls MO service issue. Code around this issue.                          
		public string Type {get { return type; } set { dirtyMask0 |= FLD_MASK0_TYPE; type = value; } }

		private string childAction;
		private uint length;
		private byte order;
		private string sacl;
		private string type;	                          
		protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } } 
		/// <summary>
		/// These setters record bits 0x20 and 0x40 but do not check the ranges recorded in
		/// LengthMeta and OrderMeta.
		/// </summary>
		public uint Length { get { return length; } set { dirtyMask0 |= FLD_MASK0_LENGTH; length = value; } }
		public byte Order { get { return order; } set { dirtyMask0 |= FLD_MASK0_ORDER; order = value; } }
		public string Sacl { get { return sacl; } }
		#region Constructor
		/// <summary>
		/// constructor.
		/// </summary>
		public DiagBladeTest()
		{
		}
		
		/// <summary>
		/// Adds a child MO. It relates this child to the new parent MO.
		/// </summary>
		/// <param name="mo">The child MO to add.</param>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}
		#endregion
		/// <summary>
		/// The values TypeMeta accepts for Type; the Type setter itself stores any string.
		/// </summary>
		public const string TYPE_DISK = "disk";
		public const string TYPE_MEMORY = "memory";
		public const string TYPE_MEMTEST = "memtest";
		public const string TYPE_PCI = "pci";
		public const string TYPE_PROCESSOR = "processor";
		public const string TYPE_STRESS = "stress";

		#region Serialize/Deserialize
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "diagBladeTest", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
						if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
			{
				w.WriteAttributeString("childAction", childAction);
			}
						if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x01) != 0))
			{
				w.WriteAttributeString("dn", dn);
			}
						if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_LENGTH) != 0))
			{
				// XmlConvert writes the number without culture formatting. Fresh objects have
				// length and order 0, which All mode writes as "0".
				w.WriteAttributeString("length", XmlConvert.ToString(length));
			}
						if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ORDER) != 0))
			{
				w.WriteAttributeString("order", XmlConvert.ToString(order));
			}
						if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x02) != 0))
			{
				w.WriteAttributeString("rn", rn);
			}
						// sacl has no dirty bit, so only All writes it.
						if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("sacl", sacl);
			}
						if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x04) != 0))
			{
				w.WriteAttributeString("status", status);
			}
						if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_TYPE) != 0))
			{
				w.WriteAttributeString("type", type);
			}
			// Extra attributes are restored with a lowered first letter and share bit 0x08.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x08) != 0))
			{
				foreach (string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
			// Captured before the attribute loop, since on an attribute node IsEmptyElement no
			// longer refers to the element.
			bool m_isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while(r.MoveToNextAttribute()) {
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

						// XmlConvert.ToUInt32 and ToByte throw on text that is not a number or
						// does not fit. For example, order="300" exceeds 255, so the catch stores
						// "300" under "Order" in xtraProperty and order keeps its previous value.
						case "length":
							length = XmlConvert.ToUInt32(r.Value);
							break;

						case "order":
							order = XmlConvert.ToByte(r.Value);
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

						case "type":
							type = r.Value;
							break;

						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(Exception)
				{
					// Any conversion failure lands here, keeping the raw text under the name with
					// its first letter raised.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
             }

            // An empty element has no content or end tag to read.
            if (m_isEmpty)
                return;

            // Nested loads consume their own end tags, so the first EndElement reached here is
            // this element's own.
            while(r.Read()) {
                  if (r.NodeType == XmlNodeType.EndElement)
                      return;

                  if (r.NodeType != XmlNodeType.Element)
                      continue;

				UcsBase child = (UcsBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
                  child.LoadFromXml(r, handle);
             }
        }
		#endregion
/// <!--Method MakeRn is Added here -->
	public static string MakeRn(byte order  )
	{
		// The order becomes decimal text after "blade-test-"; for example, order 5 gives
		// "blade-test-5".
		return
			String.Format("blade-test-{0}",order.ToString());
	}
	}
}
