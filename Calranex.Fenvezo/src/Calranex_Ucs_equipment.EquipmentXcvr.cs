/*
 * Represents one read-only transceiver object and moves it between XML and fields. LoadFromXml
 * copies the element's attributes into typed fields, converts id to a uint, and diverts any
 * attribute it doesn't know or can't convert into xtraProperty; it then builds nested objects
 * through ClassFactory. WriteXml emits the fields back in a fixed order. Under the Dirty option it
 * writes only dn, rn, status, the extra properties and childAction, each gated by its bit in
 * dirtyMask0, which MarkDirty or the ChildAction setter must set first. The static metadata fields
 * give each property's version, access, length limits and allowed values.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

using Calranex.Fenvezo;

namespace Calranex.Fenvezo
{
	public class EquipmentXcvr : FenvezoManagedObject
	{
		/// <summary>
		/// These are the allowed values of the type property, gathered in TypeMeta. LoadFromXml
		/// stores the attribute as given and does not check it against this set.
		/// </summary>
		public const string TYPE_1000BASECX = "1000basecx";
		public const string TYPE_1000BASELH = "1000baselh";
		public const string TYPE_1000BASELX = "1000baselx";
		public const string TYPE_1000BASESX = "1000basesx";
		public const string TYPE_1000BASET = "1000baset";
		public const string TYPE_1000BASEUNKNOWN = "1000baseunknown";
		public const string TYPE_1000BASEVX = "1000basevx";
		public const string TYPE_1000BASEX = "1000basex";
		public const string TYPE_1000BASEZX = "1000basezx";
		public const string TYPE_10GBASEER = "10gbaseer";
		public const string TYPE_10GBASELR = "10gbaselr";
		public const string TYPE_10GBASELRM = "10gbaselrm";
		public const string TYPE_10GBASESR = "10gbasesr";
		public const string TYPE_10GBASEZR = "10gbasezr";
		public const string TYPE_CWDM1471 = "cwdm1471";
		public const string TYPE_CWDM1531 = "cwdm1531";
		public const string TYPE_CWDM1551 = "cwdm1551";
		public const string TYPE_DWDMSFP = "dwdmsfp";
		public const string TYPE_FET = "fet";
		public const string TYPE_H10GACU10M = "h10gacu10m";
		public const string TYPE_H10GACU15M = "h10gacu15m";
		public const string TYPE_H10GACU1M = "h10gacu1m";
		public const string TYPE_H10GACU3M = "h10gacu3m";
		public const string TYPE_H10GACU5M = "h10gacu5m";
		public const string TYPE_H10GACU7M = "h10gacu7m";
		public const string TYPE_H10GACUAOC10M = "h10gacuaoc10m";
		public const string TYPE_H10GACUAOC15M = "h10gacuaoc15m";
		public const string TYPE_H10GACUAOC1M = "h10gacuaoc1m";
		public const string TYPE_H10GACUAOC2M = "h10gacuaoc2m";
		public const string TYPE_H10GACUAOC3M = "h10gacuaoc3m";
		public const string TYPE_H10GACUAOC5M = "h10gacuaoc5m";
		public const string TYPE_H10GACUAOC7M = "h10gacuaoc7m";
		public const string TYPE_H10GAOC10M = "h10gaoc10m";
		public const string TYPE_H10GAOC1M = "h10gaoc1m";
		public const string TYPE_H10GAOC2M = "h10gaoc2m";
		public const string TYPE_H10GAOC3M = "h10gaoc3m";
		public const string TYPE_H10GAOC5M = "h10gaoc5m";
		public const string TYPE_H10GAOC7M = "h10gaoc7m";
		public const string TYPE_H10GCU10M = "h10gcu10m";
		public const string TYPE_H10GCU1M = "h10gcu1m";
		public const string TYPE_H10GCU2M = "h10gcu2m";
		public const string TYPE_H10GCU3M = "h10gcu3m";
		public const string TYPE_H10GCU5M = "h10gcu5m";
		public const string TYPE_H10GCU7M = "h10gcu7m";
		public const string TYPE_H10GLRMSM = "h10glrmsm";
		public const string TYPE_H10GUSR = "h10gusr";
		public const string TYPE_QSFP40GCR4 = "qsfp40gcr4";
		public const string TYPE_QSFP40GCSR4 = "qsfp40gcsr4";
		public const string TYPE_QSFP40GFET = "qsfp40gfet";
		public const string TYPE_QSFP40GLR4 = "qsfp40glr4";
		public const string TYPE_QSFP40GSR4 = "qsfp40gsr4";
		public const string TYPE_QSFP40GSRBD = "qsfp40gsrbd";
		public const string TYPE_QSFP4SFP10GCU1M = "qsfp4sfp10gcu1m";
		public const string TYPE_QSFP4SFP10GCU2M = "qsfp4sfp10gcu2m";
		public const string TYPE_QSFP4SFP10GCU3M = "qsfp4sfp10gcu3m";
		public const string TYPE_QSFP4SFP10GCU5M = "qsfp4sfp10gcu5m";
		public const string TYPE_QSFP4X10GA0C10M = "qsfp4x10ga0c10m";
		public const string TYPE_QSFP4X10GA0C1M = "qsfp4x10ga0c1m";
		public const string TYPE_QSFP4X10GA0C2M = "qsfp4x10ga0c2m";
		public const string TYPE_QSFP4X10GA0C3M = "qsfp4x10ga0c3m";
		public const string TYPE_QSFP4X10GA0C5M = "qsfp4x10ga0c5m";
		public const string TYPE_QSFP4X10GA0C7M = "qsfp4x10ga0c7m";
		public const string TYPE_QSFP4X10GA0CUNKNOWN = "qsfp4x10ga0cunknown";
		public const string TYPE_QSFP4X10GAC10M = "qsfp4x10gac10m";
		public const string TYPE_QSFP4X10GAC1M = "qsfp4x10gac1m";
		public const string TYPE_QSFP4X10GAC3M = "qsfp4x10gac3m";
		public const string TYPE_QSFP4X10GAC5M = "qsfp4x10gac5m";
		public const string TYPE_QSFP4X10GAC7M = "qsfp4x10gac7m";
		public const string TYPE_QSFP4X10GLR = "qsfp4x10glr";
		public const string TYPE_QSFPH40GACU10M = "qsfph40gacu10m";
		public const string TYPE_QSFPH40GACU1M = "qsfph40gacu1m";
		public const string TYPE_QSFPH40GACU3M = "qsfph40gacu3m";
		public const string TYPE_QSFPH40GACU5M = "qsfph40gacu5m";
		public const string TYPE_QSFPH40GACU7M = "qsfph40gacu7m";
		public const string TYPE_QSFPH40GAOC10M = "qsfph40gaoc10m";
		public const string TYPE_QSFPH40GAOC15M = "qsfph40gaoc15m";
		public const string TYPE_QSFPH40GAOC1M = "qsfph40gaoc1m";
		public const string TYPE_QSFPH40GAOC2M = "qsfph40gaoc2m";
		public const string TYPE_QSFPH40GAOC3M = "qsfph40gaoc3m";
		public const string TYPE_QSFPH40GAOC5M = "qsfph40gaoc5m";
		public const string TYPE_QSFPH40GAOC7M = "qsfph40gaoc7m";
		public const string TYPE_QSFPH40GAOCUNKNOWN = "qsfph40gaocunknown";
		public const string TYPE_QSFPH40GCU1M = "qsfph40gcu1m";
		public const string TYPE_QSFPH40GCU2M = "qsfph40gcu2m";
		public const string TYPE_QSFPH40GCU3M = "qsfph40gcu3m";
		public const string TYPE_QSFPH40GCU5M = "qsfph40gcu5m";
		public const string TYPE_QSFPLOOP = "qsfploop";
		public const string TYPE_QSFPQSA = "qsfpqsa";
		public const string TYPE_QSFPUNKNOWN = "qsfpunknown";
		public const string TYPE_SFP = "sfp";
		public const string TYPE_UNKNOWN = "unknown";
		public const string TYPE_X2 = "x2";
		/// <summary>
		/// Dn, Model, Revision, Rn, Serial and Vendor carry length bounds (0-256 or 0-510) in their
		/// metadata, and nothing in this class enforces them when loading.
		/// </summary>
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// Id is the only uint property. Its metadata range is 1 to 128, but LoadFromXml accepts
		/// any value that XmlConvert.ToUInt32 parses.
		/// </summary>
		public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] { "1-128" });

		public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// Sacl is tagged with a later version than the other properties. Its pattern allows up to
		/// five comma-separated items from none, del, mod, addchild and cascade.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// Status is the only ReadWrite property. Its pattern allows up to four comma-separated
		/// items from removed, created, modified and deleted.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// The ts pattern requires digits in the shape yyyy-MM-ddTHH:mm:ss, optionally followed by
		/// a dot and exactly three digits of fractional seconds.
		/// </summary>
		public static readonly UcsPropertyMeta TsMeta = new UcsPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {TYPE_1000BASECX,
				TYPE_1000BASELH,
				TYPE_1000BASELX,
				TYPE_1000BASESX,
				TYPE_1000BASET,
				TYPE_1000BASEUNKNOWN,
				TYPE_1000BASEVX,
				TYPE_1000BASEX,
				TYPE_1000BASEZX,
				TYPE_10GBASEER,
				TYPE_10GBASELR,
				TYPE_10GBASELRM,
				TYPE_10GBASESR,
				TYPE_10GBASEZR,
				TYPE_CWDM1471,
				TYPE_CWDM1531,
				TYPE_CWDM1551,
				TYPE_DWDMSFP,
				TYPE_FET,
				TYPE_H10GACU10M,
				TYPE_H10GACU15M,
				TYPE_H10GACU1M,
				TYPE_H10GACU3M,
				TYPE_H10GACU5M,
				TYPE_H10GACU7M,
				TYPE_H10GACUAOC10M,
				TYPE_H10GACUAOC15M,
				TYPE_H10GACUAOC1M,
				TYPE_H10GACUAOC2M,
				TYPE_H10GACUAOC3M,
				TYPE_H10GACUAOC5M,
				TYPE_H10GACUAOC7M,
				TYPE_H10GAOC10M,
				TYPE_H10GAOC1M,
				TYPE_H10GAOC2M,
				TYPE_H10GAOC3M,
				TYPE_H10GAOC5M,
				TYPE_H10GAOC7M,
				TYPE_H10GCU10M,
				TYPE_H10GCU1M,
				TYPE_H10GCU2M,
				TYPE_H10GCU3M,
				TYPE_H10GCU5M,
				TYPE_H10GCU7M,
				TYPE_H10GLRMSM,
				TYPE_H10GUSR,
				TYPE_QSFP40GCR4,
				TYPE_QSFP40GCSR4,
				TYPE_QSFP40GFET,
				TYPE_QSFP40GLR4,
				TYPE_QSFP40GSR4,
				TYPE_QSFP40GSRBD,
				TYPE_QSFP4SFP10GCU1M,
				TYPE_QSFP4SFP10GCU2M,
				TYPE_QSFP4SFP10GCU3M,
				TYPE_QSFP4SFP10GCU5M,
				TYPE_QSFP4X10GA0C10M,
				TYPE_QSFP4X10GA0C1M,
				TYPE_QSFP4X10GA0C2M,
				TYPE_QSFP4X10GA0C3M,
				TYPE_QSFP4X10GA0C5M,
				TYPE_QSFP4X10GA0C7M,
				TYPE_QSFP4X10GA0CUNKNOWN,
				TYPE_QSFP4X10GAC10M,
				TYPE_QSFP4X10GAC1M,
				TYPE_QSFP4X10GAC3M,
				TYPE_QSFP4X10GAC5M,
				TYPE_QSFP4X10GAC7M,
				TYPE_QSFP4X10GLR,
				TYPE_QSFPH40GACU10M,
				TYPE_QSFPH40GACU1M,
				TYPE_QSFPH40GACU3M,
				TYPE_QSFPH40GACU5M,
				TYPE_QSFPH40GACU7M,
				TYPE_QSFPH40GAOC10M,
				TYPE_QSFPH40GAOC15M,
				TYPE_QSFPH40GAOC1M,
				TYPE_QSFPH40GAOC2M,
				TYPE_QSFPH40GAOC3M,
				TYPE_QSFPH40GAOC5M,
				TYPE_QSFPH40GAOC7M,
				TYPE_QSFPH40GAOCUNKNOWN,
				TYPE_QSFPH40GCU1M,
				TYPE_QSFPH40GCU2M,
				TYPE_QSFPH40GCU3M,
				TYPE_QSFPH40GCU5M,
				TYPE_QSFPLOOP,
				TYPE_QSFPQSA,
				TYPE_QSFPUNKNOWN,
				TYPE_SFP,
				TYPE_UNKNOWN,
				TYPE_X2 }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// Class metadata: the rn prefix matches what MakeRn returns, the privilege array matches
		/// AccessPrivilege, and the property list holds the eleven Meta fields above, with no entry
		/// for childAction.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentXcvr", "equipmentXcvr", "transceiver", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"read-only"}, new UcsPropertyMeta[] { DnMeta, IdMeta, ModelMeta, RevisionMeta, RnMeta, SaclMeta, SerialMeta, StatusMeta, TsMeta, TypeMeta, VendorMeta });

		/// <summary>
		/// There is a field for each property except dn, rn and status, which are declared outside
		/// this class and used directly by WriteXml and LoadFromXml.
		/// </summary>
		private string childAction;
		private uint id;
		private string model;
		private string revision;
		private string sacl;
		private string serial;
		private string ts;
		private string type;
		private string vendor;

		/// <summary>
		/// Sets bits 0 to 4 (31 is binary 11111), covering dn, rn, status, the extra properties and
		/// childAction, which are the only fields a Dirty write can emit.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// This hides the base member with new. The setter flags bit 4 so the next Dirty write
		/// includes childAction, while LoadFromXml assigns the field directly and flags nothing.
		/// </summary>
		protected internal new string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION;  childAction = value; } }
		/// <summary>
		/// Id through Vendor are getters only, so their fields change only through LoadFromXml.
		/// </summary>
		public uint Id { get { return id; } }
		public string Model { get { return model; } }
		public string Revision { get { return revision; } }
		public string Sacl { get { return sacl; } }
		public string Serial { get { return serial; } }
		public string Ts { get { return ts; } }
		public string Type { get { return type; } }
		public string Vendor { get { return vendor; } }

		private const uint FLD_MASK0_CHILDACTION = 1 << 4;
		private const uint FLD_MASK0 = 31u;

		public static string[] AccessPrivilege = new string[] {"read-only"};

		/// <summary>
		/// This hides the base AddChild. The cast throws InvalidCastException for a ManagedObject
		/// that isn't a UcsBase.
		/// </summary>
		public new void AddChild(ManagedObject mo) { child.Add((UcsBase)mo); }
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "equipmentXcvr", option);
		}
		/// <summary>
		/// Attributes go out in alphabetical order of name, followed by the extra properties and
		/// then the children. Each attribute is either gated by a dirty bit or written only under
		/// All.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, an object with no bit set produces no element and none of its children.
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

			// Worked example under Dirty with dirtyMask0 = 20 (bits 2 and 4): 20 & 16 emits
			// childAction, 20 & 1 and 20 & 2 are zero so dn and rn are skipped, 20 & 4 emits
			// status, and 20 & 8 is zero so the extras are skipped. Id, model and the other
			// All-only fields never appear.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (1 << 4)) != 0))
			{
				w.WriteAttributeString("childAction", childAction);
			}

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (1 << 0)) != 0))
			{
				w.WriteAttributeString("dn", dn);
			}

			if (option == WriteXmlOption.All)
			{
				// XmlConvert.ToString writes id with invariant formatting (for example 17 becomes
				// "17"), the same form ToUInt32 reads back in LoadFromXml.
				w.WriteAttributeString("id", XmlConvert.ToString(id));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("model", model);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("revision", revision);
			}

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (1 << 1)) != 0))
			{
				w.WriteAttributeString("rn", rn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("sacl", sacl);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("serial", serial);
			}

			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (1 << 2)) != 0))
			{
				w.WriteAttributeString("status", status);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ts", ts);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("type", type);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("vendor", vendor);
			}

			// Bit 3 gates all extra properties together, and each key passes through
			// FirstCharLower before being written.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (1 << 3)) != 0))
			{
				foreach(string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// Children are written after all attributes, with the same option, before the end tag
			// closes this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured before moving to the attributes, because on an attribute node
			// IsEmptyElement is always false.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);

			while(r.MoveToNextAttribute())
			{
				try
				{
					switch(r.Name)
					{
						case "childAction": childAction = r.Value; break;
						case "dn": dn = r.Value; break;
						// This throws for text that isn't an unsigned 32-bit integer, for example
						// "abc" gives FormatException and "-1" gives OverflowException. The catch
						// below then keeps the raw text in xtraProperty, and id keeps its earlier
						// value.
						case "id": id = XmlConvert.ToUInt32(r.Value); break;
						case "model": model = r.Value; break;
						case "revision": revision = r.Value; break;
						case "rn": rn = r.Value; break;
						case "sacl": sacl = r.Value; break;
						case "serial": serial = r.Value; break;
						case "status": status = r.Value; break;
						case "ts": ts = r.Value; break;
						case "type": type = r.Value; break;
						case "vendor": vendor = r.Value; break;
						// Unknown attributes are stored under the name passed through
						// FirstCharUpper and are written back after the known ones.
						default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
					}
				}
				catch
				{
					// Reached when storing a value throws, mainly on a failed id conversion, so
					// the attribute is kept as raw text rather than lost.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// A self-closing element has no children. The reader is left on its last attribute, if
			// it has any.
			if (isEmpty) { return; }

			// Each nested element becomes a child created by ClassFactory from its tag name, added
			// to child, then loaded from the same reader and handle. The loop returns at the first
			// end tag, which is this element's own only if each child has consumed its own
			// subtree.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) { return; }
				if (r.NodeType == XmlNodeType.Element)
				{
					UcsBase child0 = ClassFactory.CreateObject(r.Name);
					child.Add(child0);
					child0.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// Returns the fixed relative name matching the rn prefix in Meta. No id or other property
		/// becomes part of it.
		/// </summary>
		public static string MakeRn()
		{
			return "transceiver";
		}
	}
}
