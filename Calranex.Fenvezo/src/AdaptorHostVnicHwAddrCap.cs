/*
 * Models a read-only managed object holding four byte-valued MAC address offsets, read from and
 * written to XML as the attributes of one element. Each writable property's setter ORs its own bit
 * into the inherited dirtyMask0. WriteXml with the Dirty option then emits only the attributes
 * whose bits are set, so a partial update carries just the changed values. LoadFromXml assigns the
 * fields directly rather than through the setters, so loading sets no dirty bits, and it then
 * builds child objects through ClassFactory. The static constructor builds the per-property and
 * per-class metadata once, before any instance or static member is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
	public class AdaptorHostVnicHwAddrCap : FenvezoManagedObject
	{
		/// <summary>
		/// Each writable property owns one bit above the low four. WriteXml tests bits 0x01, 0x02,
		/// 0x04 and 0x08 for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 0x10;
		private const uint FLD_MASK0_MACOFFSET1 = 0x20;
		private const uint FLD_MASK0_MACOFFSET2 = 0x40;
		private const uint FLD_MASK0_MACOFFSETVNICFROM = 0x80;
		private const uint FLD_MASK0_MACOFFSETVNICTO = 0x100;
		
		/// <summary>
		/// This is the union of every bit: 0xf + 0x10 + 0x20 + 0x40 + 0x80 + 0x100 = 0x1ff. The
		/// constants are distinct powers of two, so adding them gives the same result as OR-ing
		/// them.
		/// </summary>
		private const uint FLD_MASK0 = 0xf + 
			FLD_MASK0_CHILDACTION + FLD_MASK0_MACOFFSET1 + FLD_MASK0_MACOFFSET2 + FLD_MASK0_MACOFFSETVNICFROM + FLD_MASK0_MACOFFSETVNICTO;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public static readonly UcsPropertyMeta DnMeta;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public static readonly UcsPropertyMeta MacOffset1Meta;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public static readonly UcsPropertyMeta MacOffset2Meta;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public static readonly UcsPropertyMeta MacOffsetVnicFromMeta;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public static readonly UcsPropertyMeta MacOffsetVnicToMeta;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public static readonly UcsPropertyMeta RnMeta;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public static readonly UcsPropertyMeta SaclMeta;

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public static readonly UcsPropertyMeta StatusMeta;

		public static readonly UcsMoMeta Meta;

		private string childAction;
		private byte macOffset1;
		private byte macOffset2;
		private byte macOffsetVnicFrom;
		private byte macOffsetVnicTo;
		/// <summary>
		/// Has no setter and no dirty bit, so it is filled only by LoadFromXml and written only
		/// with the Default option.
		/// </summary>
		private string sacl;

		public static string[] AccessPrivilege;

		/// <summary>
		/// Assigning instead of OR-ing sets all nine bits at once, so a following Dirty write emits
		/// every mask-gated attribute and the extra properties. sacl is still left out, because it
		/// is not gated by the mask.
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
				// The bit is set even when the new value equals the old one, so any assignment
				// marks the attribute for the next Dirty write.
				this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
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
				// Marks only macOffset1. For example, setting this on an object whose mask was 0
				// leaves dirtyMask0 at 0x20.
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

		/// <summary>
		/// MAC address vnic offset start
		/// </summary>
		public byte MacOffsetVnicFrom
		{
			get
			{
				return this.macOffsetVnicFrom;
			}
			set
			{
				this.dirtyMask0 |= FLD_MASK0_MACOFFSETVNICFROM;
				this.macOffsetVnicFrom = value;
			}
		}

		/// <summary>
		/// MAC address vnic offset end
		/// </summary>
		public byte MacOffsetVnicTo
		{
			get
			{
				return this.macOffsetVnicTo;
			}
			set
			{
				this.dirtyMask0 |= FLD_MASK0_MACOFFSETVNICTO;
				this.macOffsetVnicTo = value;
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
			// The element name used here is the same string passed as the XML name to UcsMoMeta in
			// the static constructor.
			WriteXml(w, "adaptorHostVnicHwAddrCap", option);
		}

		public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
		{
			// With Dirty, an object that IsDirty reports as clean writes nothing at all, not even
			// an empty element.
			if ((option == Calranex.Ucs.Core.WriteXmlOption.Dirty) && !this.IsDirty())
				return;
			w.WriteStartElement(localName);
			// Each attribute is written under any option other than Dirty, and under Dirty only
			// when its bit is set. For example, with dirtyMask0 = 0x20, only the macOffset1 check
			// passes among these.
			if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x01) != 0))
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_MACOFFSET1) != 0))
			{
				// XmlConvert.ToString renders the byte as invariant decimal text, so 200 becomes
				// "200", which XmlConvert.ToByte in LoadFromXml parses back.
				w.WriteAttributeString("macOffset1", XmlConvert.ToString(this.macOffset1));
			}
			if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_MACOFFSET2) != 0))
			{
				w.WriteAttributeString("macOffset2", XmlConvert.ToString(this.macOffset2));
			}
			if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_MACOFFSETVNICFROM) != 0))
			{
				w.WriteAttributeString("macOffsetVnicFrom", XmlConvert.ToString(this.macOffsetVnicFrom));
			}
			if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_MACOFFSETVNICTO) != 0))
			{
				w.WriteAttributeString("macOffsetVnicTo", XmlConvert.ToString(this.macOffsetVnicTo));
			}
			if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x02) != 0))
			{
				w.WriteAttributeString("rn", this.rn);
			}
			// sacl has no dirty bit, so it appears only with the Default option and never in a
			// Dirty write.
			if (option == Calranex.Ucs.Core.WriteXmlOption.Default)
			{
				w.WriteAttributeString("sacl", this.sacl);
			}
			if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x04) != 0))
			{
				w.WriteAttributeString("status", this.status);
			}
			if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((dirtyMask0 & 0x08) != 0))
			{
				// The keys were passed through FirstCharUpper when they were loaded, and they pass
				// through FirstCharLower here before being used as attribute names.
				foreach (string key in this.xtraProperty.Keys)
				{
					w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
				}
			}
			// Children are written inside this element after all of its attributes, because
			// XmlWriter accepts no attributes once element content has started.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Internal method which is used to set values automatically while reading XML. 
		/// Use ManagedObject.Load method to read XML into a managed object.
		/// </summary>
		public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
		{
			// This is read before moving to the attributes. Once the reader sits on an attribute,
			// IsEmptyElement returns false, so a self-closing element would otherwise be treated
			// as having content.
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
					else if (r.Name.Equals("macOffset1"))
					{
						// XmlConvert.ToByte throws for text that is not a number in 0-255, such as
						// "300" or "abc". The catch below then keeps the raw text in xtraProperty
						// instead of the field.
						this.macOffset1 = System.Xml.XmlConvert.ToByte(r.Value);
					}
					else if (r.Name.Equals("macOffset2"))
					{
						this.macOffset2 = System.Xml.XmlConvert.ToByte(r.Value);
					}
					else if (r.Name.Equals("macOffsetVnicFrom"))
					{
						this.macOffsetVnicFrom = System.Xml.XmlConvert.ToByte(r.Value);
					}
					else if (r.Name.Equals("macOffsetVnicTo"))
					{
						this.macOffsetVnicTo = System.Xml.XmlConvert.ToByte(r.Value);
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
						// Unrecognised attributes are kept rather than dropped, so WriteXml can
						// emit them again.
						this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
					}
				}
				catch (Exception)
				{
					this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume nodes that follow this element.
			if (isEmpty) return;
			while (r.Read())
			{
				// The first end tag met at this level is taken as this element's own, so each
				// child's LoadFromXml has to consume its whole subtree before it returns.
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				// The child's type is chosen from the element name. The child is added to the list
				// before it is loaded, and it receives the same handle.
				UcsBase o = ClassFactory.CreateObject(r.Name);
				this.child.Add(o);
				o.LoadFromXml(r, handle);
			}
		}
		#endregion

		#region class methods
		public static string MakeRn()
		{
			// This is the fixed relative name, the same value passed as the rn argument to
			// UcsMoMeta.
			return "hwaddr-hostvnic";
		}
		#endregion

		/// <summary>
		/// Meta lists all eight property metas, and both Meta and AccessPrivilege name the single
		/// privilege "read-only".
		/// </summary>
		static AdaptorHostVnicHwAddrCap()
		{
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
			MacOffset1Meta = new UcsPropertyMeta("MacOffset1", "macOffset1", typeof(byte), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
			MacOffset2Meta = new UcsPropertyMeta("MacOffset2", "macOffset2", typeof(byte), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
			MacOffsetVnicFromMeta = new UcsPropertyMeta("MacOffsetVnicFrom", "macOffsetVnicFrom", typeof(byte), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
			MacOffsetVnicToMeta = new UcsPropertyMeta("MacOffsetVnicTo", "macOffsetVnicTo", typeof(byte), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
			// The pattern accepts up to five comma-separated tokens from none, del, mod, addchild
			// and cascade, such as "del,mod".
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
			// Up to four comma-separated tokens from removed, created, modified and deleted are
			// accepted, such as "created,modified".
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

			Meta = new UcsMoMeta("AdaptorHostVnicHwAddrCap", "adaptorHostVnicHwAddrCap", "hwaddr-hostvnic", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] {"read-only"}, new UcsPropertyMeta[] { DnMeta, MacOffset1Meta, MacOffset2Meta, MacOffsetVnicFromMeta, MacOffsetVnicToMeta, RnMeta, SaclMeta, StatusMeta } );
			AccessPrivilege = new string[] {"read-only"};
		}

		
	}
}
