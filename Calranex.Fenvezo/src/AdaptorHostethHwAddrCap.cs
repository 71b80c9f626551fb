/*
 * Models a read-only managed object that carries two writable byte MAC address offsets and two
 * read-only legacy offsets, serialised as attributes of one XML element. The setters for
 * ChildAction, MacOffset1 and MacOffset2 OR their bits into the inherited dirtyMask0, which
 * WriteXml uses under the Dirty option to emit only the changed attributes. The legacy offsets and
 * sacl have no setters or bits: LoadFromXml fills them, and WriteXml writes them only with the
 * Default option. LoadFromXml assigns every field directly, then builds child objects through
 * ClassFactory. The static constructor fills the metadata once, before any instance or static
 * member is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
	public class AdaptorHostethHwAddrCap : FenvezoManagedObject
	{
		/// <summary>
		/// Each writable property gets one bit above the low four. WriteXml tests 0x01, 0x02, 0x04
		/// and 0x08 for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 0x10;
		private const uint FLD_MASK0_MACOFFSET1 = 0x20;
		private const uint FLD_MASK0_MACOFFSET2 = 0x40;
		
		/// <summary>
		/// 0xf + 0x10 + 0x20 + 0x40 = 0x7f. The values are distinct powers of two, so the sum
		/// equals their OR.
		/// </summary>
		private const uint FLD_MASK0 = 0xf + 
			FLD_MASK0_CHILDACTION + FLD_MASK0_MACOFFSET1 + FLD_MASK0_MACOFFSET2;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public static readonly UcsPropertyMeta DnMeta;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public static readonly UcsPropertyMeta LegacyMacOffset1Meta;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public static readonly UcsPropertyMeta LegacyMacOffset2Meta;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public static readonly UcsPropertyMeta MacOffset1Meta;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public static readonly UcsPropertyMeta MacOffset2Meta;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public static readonly UcsPropertyMeta RnMeta;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public static readonly UcsPropertyMeta SaclMeta;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public static readonly UcsPropertyMeta StatusMeta;

		public static readonly UcsMoMeta Meta;

		private string childAction;
		/// <summary>
		/// These have getters only and no mask bit, so LoadFromXml is their sole writer in the
		/// shown code.
		/// </summary>
		private byte legacyMacOffset1;
		private byte legacyMacOffset2;
		private byte macOffset1;
		private byte macOffset2;
		private string sacl;

		public static string[] AccessPrivilege;

		/// <summary>
		/// Overwrites the mask with all seven bits, so a later Dirty write emits childAction, dn,
		/// both writable offsets, rn, status and the extras, but not the legacy offsets or sacl.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
			set
			{
				// The bit is set on every assignment, even one that stores an unchanged value.
				this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
			}
		}

		/// <summary>
		/// MAC address offset
		/// 	RO
		/// </summary>
		public byte LegacyMacOffset1
		{
			// Returns whatever LoadFromXml parsed, or 0 if no such attribute was read.
			get
			{
				return this.legacyMacOffset1;
			}
		}

		/// <summary>
		/// MAC address offset
		/// 	RO
		/// </summary>
		public byte LegacyMacOffset2
		{
			get
			{
				return this.legacyMacOffset2;
			}
		}

		/// <summary>
		/// MAC address offset
		/// </summary>
		public byte MacOffset1
		{
			get
			{
				return this.macOffset1;
			}
			set
			{
				this.dirtyMask0 |= FLD_MASK0_MACOFFSET1;
				this.macOffset1 = value;
			}
		}

		/// <summary>
		/// MAC address offset
		/// </summary>
		public byte MacOffset2
		{
			get
			{
				return this.macOffset2;
			}
			set
			{
				this.dirtyMask0 |= FLD_MASK0_MACOFFSET2;
				this.macOffset2 = value;
			}
		}

		///
		///<summary>
		/// Security Access Control List
		/// </summary>
		///
		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}

		public void AddChild(ManagedObject mo)
		{
			// The cast throws InvalidCastException if mo is not a UcsBase.
			this.child.Add((UcsBase)mo);
		}

		#region super class method overrides
		/// <summary>
		/// Writes all properties in the MO including user defined properties as attributes of the XmlWriter object.
		/// </summary>
		public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
		{
			// This matches the XML name passed to UcsMoMeta in the static constructor.
			WriteXml(w, "adaptorHostethHwAddrCap", option);
		}

		public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
		{
			// With Dirty, an object that IsDirty reports as clean produces no element at all.
			if ((option == Calranex.Ucs.Core.WriteXmlOption.Dirty) && !this.IsDirty())
				return;
			w.WriteStartElement(localName);
			// Under Dirty, an attribute is written only when its bit is set. For example, after
			// only MacOffset2 is assigned on a clean object, dirtyMask0 is 0x40 and only the
			// macOffset2 check passes here.
			if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x01) != 0))
			{
				w.WriteAttributeString("dn", this.dn);
			}
			// The legacy offsets have no dirty bits, so they are written only with Default and are
			// left out of Dirty writes even after MarkDirty.
			if (option == Calranex.Ucs.Core.WriteXmlOption.Default)
			{
				w.WriteAttributeString("legacyMacOffset1", XmlConvert.ToString(this.legacyMacOffset1));
			}
			if (option == Calranex.Ucs.Core.WriteXmlOption.Default)
			{
				w.WriteAttributeString("legacyMacOffset2", XmlConvert.ToString(this.legacyMacOffset2));
			}
			if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_MACOFFSET1) != 0))
			{
				// The byte is written as invariant decimal text, for example 17 as "17", which
				// XmlConvert.ToByte reads back.
				w.WriteAttributeString("macOffset1", XmlConvert.ToString(this.macOffset1));
			}
			if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_MACOFFSET2) != 0))
			{
				w.WriteAttributeString("macOffset2", XmlConvert.ToString(this.macOffset2));
			}
			if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x02) != 0))
			{
				w.WriteAttributeString("rn", this.rn);
			}
			// Like the legacy offsets, sacl is gated on the option alone.
			if (option == Calranex.Ucs.Core.WriteXmlOption.Default)
			{
				w.WriteAttributeString("sacl", this.sacl);
			}
			if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x04) != 0))
			{
				w.WriteAttributeString("status", this.status);
			}
			// Extra keys are passed through FirstCharLower to undo the FirstCharUpper applied when
			// they were loaded.
			if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((dirtyMask0 & 0x08) != 0))
			{
				foreach (string key in this.xtraProperty.Keys)
				{
					w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
				}
			}
			// Children go after all attributes, because XmlWriter allows no attributes once
			// element content has started.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Internal method which is used to set values automatically while reading XML. 
		/// Use ManagedObject.Load method to read XML into a managed object.
		/// </summary>
		public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
		{
			// Captured before attribute navigation, because IsEmptyElement is false while the
			// reader is positioned on an attribute.
			bool isEmpty = r.IsEmptyElement;
			this.SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					if (r.Name == "childAction")
					{
						this.childAction = r.Value;
					}
					else if (r.Name.Equals("dn"))
					{
						this.dn = r.Value;
					}
					else if (r.Name.Equals("legacyMacOffset1"))
					{
						// A value outside 0-255 or not numeric makes ToByte throw. The catch then
						// stores the raw text under the capitalised attribute name in
						// xtraProperty.
						this.legacyMacOffset1 = System.Xml.XmlConvert.ToByte(r.Value);
					}
					else if (r.Name.Equals("legacyMacOffset2"))
					{
						this.legacyMacOffset2 = System.Xml.XmlConvert.ToByte(r.Value);
					}
					else if (r.Name.Equals("macOffset1"))
					{
						this.macOffset1 = System.Xml.XmlConvert.ToByte(r.Value);
					}
					else if (r.Name.Equals("macOffset2"))
					{
						this.macOffset2 = System.Xml.XmlConvert.ToByte(r.Value);
					}
					else if (r.Name.Equals("rn"))
					{
						this.rn = r.Value;
					}
					else if (r.Name.Equals("sacl"))
					{
						this.sacl = r.Value;
					}
					else if (r.Name.Equals("status"))
					{
						this.status = r.Value;
					}
					else
					{
						// Unknown attributes are kept so that WriteXml can write them out again.
						this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
					}
				}
				catch (Exception)
				{
					this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element ends here, and reading on would consume the nodes that follow
			// it.
			if (isEmpty) return;
			while (r.Read())
			{
				// This loop stops at the first end tag at this level, so each child's LoadFromXml
				// must leave the reader at its own end.
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				// The element name selects the child type. The child is added before loading and
				// gets the same handle.
				UcsBase o = ClassFactory.CreateObject(r.Name);
				this.child.Add(o);
				o.LoadFromXml(r, handle);
			}
		}
		#endregion

		#region class methods
		public static string MakeRn()
		{
			// This is the same value as the rn argument given to UcsMoMeta below.
			return "hwaddr-hosteth";
		}
		#endregion

		static AdaptorHostethHwAddrCap()
		{
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
			// The legacy offsets are marked ReadOnly with range 0-255, which matches their byte
			// type and the absence of setters.
			LegacyMacOffset1Meta = new UcsPropertyMeta("LegacyMacOffset1", "legacyMacOffset1", typeof(byte), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-255" });
			LegacyMacOffset2Meta = new UcsPropertyMeta("LegacyMacOffset2", "legacyMacOffset2", typeof(byte), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-255" });
			MacOffset1Meta = new UcsPropertyMeta("MacOffset1", "macOffset1", typeof(byte), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
			MacOffset2Meta = new UcsPropertyMeta("MacOffset2", "macOffset2", typeof(byte), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
			// The pattern accepts up to five comma-separated tokens from none, del, mod, addchild
			// and cascade, such as "mod,cascade".
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

			// Meta gathers all eight property metas and names "read-only" as the single privilege,
			// which AccessPrivilege repeats.
			Meta = new UcsMoMeta("AdaptorHostethHwAddrCap", "adaptorHostethHwAddrCap", "hwaddr-hosteth", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] {"read-only"}, new UcsPropertyMeta[] { DnMeta, LegacyMacOffset1Meta, LegacyMacOffset2Meta, MacOffset1Meta, MacOffset2Meta, RnMeta, SaclMeta, StatusMeta } );
			AccessPrivilege = new string[] {"read-only"};
		}

		
	}
}
