/*
 * Represents one entry in a precision boot order as an output-only managed object that is read
 * from and written to a "biosBootDevPrecision" XML element. Static UcsPropertyMeta fields describe
 * its eleven attributes, and Meta binds them to the rn pattern "bdvp-[Order]" with an empty child
 * class list. LoadFromXml copies attributes into private fields, converting only order to a
 * number, and then builds any child elements through ClassFactory. WriteXml writes the attributes
 * in alphabetical order of name, followed by the children. Fields are assigned only in
 * LoadFromXml, so a new instance reports null strings and an Order of 0 until it has loaded.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosBootDevPrecision:ZalveroManagedObject
    {
        /// <summary>
        /// These strings match the allowed values listed in SubtypeMeta.
        /// </summary>
        public new const string SUBTYPE_GARVILIA_MAPPED_DVD = "garvilia-mapped-dvd";
        public new const string SUBTYPE_GARVILIA_MAPPED_HDD = "garvilia-mapped-hdd";
        public new const string SUBTYPE_KVM_MAPPED_DVD = "kvm-mapped-dvd";
        public new const string SUBTYPE_KVM_MAPPED_FDD = "kvm-mapped-fdd";
        public new const string SUBTYPE_KVM_MAPPED_HDD = "kvm-mapped-hdd";
        public new const string SUBTYPE_USB_CD = "usb-cd";
        public new const string SUBTYPE_USB_FDD = "usb-fdd";
        public new const string SUBTYPE_USB_HDD = "usb-hdd";
        /// <summary>
        /// The type strings are upper case, spelled exactly as in TypeMeta's allowed values.
        /// </summary>
        public new const string TYPE_EFI = "EFI";
        public new const string TYPE_HDD = "HDD";
        public new const string TYPE_ISCSI = "ISCSI";
        public new const string TYPE_PCHSTORAGE = "PCHSTORAGE";
        public new const string TYPE_PXE = "PXE";
        public new const string TYPE_SAN = "SAN";
        public new const string TYPE_SDCARD = "SDCARD";
        public new const string TYPE_USB = "USB";
        public new const string TYPE_VMEDIA = "VMEDIA";

        /// <summary>
        /// MarkDirty assigns 15 (binary 1111) to dirtyMask0, replacing any bits already set.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0;}
    
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta(
            "Descr", "descr", typeof(String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0x100U, null, new string[] {}, new string[] { "0-4294967295"}
        );
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
            "Dn", "dn", typeof(String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0xFFU, null, new string[] {}, new string[] { "0-4294967295"}
        );
        /// <summary>
        /// Lun, like Port and Slot, is a plain string; both bound arguments are null, so no numeric
        /// limits are given.
        /// </summary>
        public static readonly UcsPropertyMeta LunMeta = new UcsPropertyMeta(
            "Lun", "lun", typeof(String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, new UInt32?(), new UInt32?(), null, new string[] {}, new string[] { "0-4294967295"}
        );
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta(
            "Name", "name", typeof(String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0x100U, null, new string[] {}, new string[] { "0-4294967295"}
        );
        /// <summary>
        /// Order is the naming property and the only numeric one: it is typed uint, declared with
        /// the range "1-255", and fills [Order] in the rn pattern.
        /// </summary>
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta(
            "Order", "order", typeof(uint), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.Naming, new UInt32?(), new UInt32?(), null, new string[] {}, new string[] { "1-255"}
        );
        public static readonly UcsPropertyMeta PortMeta = new UcsPropertyMeta(
            "Port", "port", typeof(String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, new UInt32?(), new UInt32?(), null, new string[] {}, new string[] { "0-4294967295"}
        );
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(
            "Rn", "rn", typeof(String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0xFFU, null, new string[] {}, new string[] { "0-4294967295"}
        );
        public static readonly UcsPropertyMeta SlotMeta = new UcsPropertyMeta(
            "Slot", "slot", typeof(String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, new UInt32?(), new UInt32?(), null, new string[] {}, new string[] { "0-4294967295"}
        );
        /// <summary>
        /// Up to four comma-separated change words, for example "created,deleted"; an empty value
        /// matches as well.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
            "Status", "status", typeof(String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"}
        );
        public static readonly UcsPropertyMeta SubtypeMeta = new UcsPropertyMeta(
            "Subtype", "subtype", typeof(String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, new UInt32?(), new UInt32?(), null, new string[] {"garvilia-mapped-dvd",
                                                                                                                                                       "garvilia-mapped-hdd",
                                                                                                                                                       "kvm-mapped-dvd",
                                                                                                                                                       "kvm-mapped-fdd",
                                                                                                                                                       "kvm-mapped-hdd",
                                                                                                                                                       "usb-cd",
                                                                                                                                                       "usb-fdd",
                                                                                                                                                       "usb-hdd"}, new string[] { "0-4294967295"}
        );
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta(
            "Type", "type", typeof(String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, new UInt32?(), new UInt32?(), null, new string[] {"EFI",
                                                                                                                                                "HDD",
                                                                                                                                                "ISCSI",
                                                                                                                                                "PCHSTORAGE",
                                                                                                                                                "PXE",
                                                                                                                                                "SAN",
                                                                                                                                                "SDCARD",
                                                                                                                                                "USB",
                                                                                                                                                "VMEDIA"}, new string[] { "0-4294967295"}
        );

	/// <summary>
	/// Unlike BiosBootDevGrp, the child class list is empty; the roles are admin, read-only and
	/// user.
	/// </summary>
	public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosBootDevPrecision", "biosBootDevPrecision", @"bdvp-[Order]", _VersionMeta.Version201a, UcsMoMeta.AccessType.OutputOnly, new string[] {
                }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, LunMeta, NameMeta, OrderMeta, PortMeta, RnMeta, SlotMeta, StatusMeta, SubtypeMeta, TypeMeta}
	);
	public static readonly UcsMoMeta ModularMeta = BiosBootDevPrecisionModular.Meta;
	protected internal string ChildAction  { get { return this._childAction; } }
	public string Descr  { get { return this._descr; } }
	public string Lun  { get { return this._lun; } }
	public string Name  { get { return this._name; } }
	/// <summary>
	/// Reads 0 until an "order" attribute has been parsed successfully.
	/// </summary>
	public uint Order  { get { return this._order; } }
	public string Port  { get { return this._port; } }
	public string Slot  { get { return this._slot; } }
	public string Subtype  { get { return this._subtype; } }
	public string Type  { get { return this._type; } }
		private string _childAction;
		private string _descr;
		private string _lun;
		private string _name;
		private uint _order;
		private string _port;
		private string _slot;
		private string _subtype;
		private string _type;

        public static string[] AccessPrivilege = { "admin", "user", "read-only" };

	/// <summary>
	/// For order 7 this yields "bdvp-7", the number written in decimal without padding.
	/// </summary>
	public static string MakeRn(uint order)
	{
		return string.Format("bdvp-{0}",order.ToString());
	}
        public BiosBootDevPrecision() { }

		/// <summary>
		/// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase, and the
		/// list is left unchanged.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}
	public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
	{ WriteXml(w, "biosBootDevPrecision", option); }


	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
	{
		// A clean object writes nothing in DirtyOnly mode, including its children.
		if ((option == WriteXmlOption.DirtyOnly) && !this.IsDirty()) return;
		w.WriteStartElement(localName);
		// Attributes are written only under the Default option; other options that pass the check
		// above yield a bare element with children.
		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("childAction",this._childAction);

		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("descr", _descr);

		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("dn", dn);

		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("lun", _lun);

		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("name", _name);

		// XmlConvert.ToString writes the number without culture formatting, e.g. 12 as "12", which
		// XmlConvert.ToUInt32 reads back on load.
		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("order", XmlConvert.ToString(_order));

		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("port", _port);

		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("rn", rn);

		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("slot", _slot);

		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("status", status);

		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("subtype", _subtype);

		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("type", _type);

		// Children must follow every attribute, since XmlWriter refuses attributes after child
		// content.
		this.childWriteXml(w, option);
		w.WriteEndElement();
	}

public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
{
// Captured before MoveToNextAttribute because IsEmptyElement is false while positioned on an
// attribute.
var empty = r.IsEmptyElement;
base.SetHandle(handle);
while (r.MoveToNextAttribute()) {
// The try matters for order: XmlConvert.ToUInt32 throws on text such as "abc" or "4294967296". The
// catch then stores the raw text in xtraProperty, and _order keeps its previous value.
try {
switch(r.Name) {
case "childAction":
	this._childAction = r.Value;
	break;
case "descr":
	this._descr = r.Value;
	break;
case "dn":
	this.dn = r.Value;
	break;
case "lun":
	this._lun = r.Value;
	break;
case "name":
	this._name = r.Value;
	break;
case "order":
	// Any 32-bit unsigned value is accepted here; the "1-255" range in OrderMeta is not checked,
	// so "300" loads as 300.
	this._order = XmlConvert.ToUInt32(r.Value);
	break;
case "port":
	this._port = r.Value;
	break;
case "rn":
	this.rn = r.Value;
	break;
case "slot":
	this._slot = r.Value;
	break;
case "status":
	this.status = r.Value;
	break;
case "subtype":
	this._subtype = r.Value;
	break;
case "type":
	this._type = r.Value;
	break;
default:
	// Unmodelled attributes are kept in xtraProperty instead of being dropped.
	this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
	break;
}
} catch {this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
}
// An empty element has no children or end tag; reading on would consume nodes that belong to the
// parent.
if (empty) return;
// Loops until this element's end tag. Each child parses its own subtree through its end tag, so
// the EndElement that stops this loop belongs to this element.
while (r.Read()) {
if (r.NodeType == XmlNodeType.EndElement) break;
if (r.NodeType == XmlNodeType.Element) {
// A non-null handle must be a ZalveroHandle or the cast throws; with no handle, model type 0 is
// passed to ClassFactory.
UcsBase child = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle) handle).ModelType : 0);
this.child.Add(child);
child.LoadFromXml(r, handle);
}
}
}
    }
}
