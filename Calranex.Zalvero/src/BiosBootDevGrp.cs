/*
 * Represents a boot device group as an output-only managed object that is read from and written to
 * a "biosBootDevGrp" XML element. Static UcsPropertyMeta fields describe each attribute. Meta
 * groups them with the rn pattern "bdg-[Order]", the permitted child class BiosBootDev and the
 * allowed roles. LoadFromXml fills the private fields and the inherited dn, rn and status from
 * attributes, then builds child objects through ClassFactory. WriteXml emits the same attributes
 * followed by those children. The public properties have only getters, so within this class the
 * fields change only in LoadFromXml.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosBootDevGrp:ZalveroManagedObject
    {
        /// <summary>
        /// These strings match the allowed values listed in TypeMeta, so a loaded Type can be
        /// compared against them.
        /// </summary>
        public new const string TYPE_BEV_ORDER = "bev-order";
        public new const string TYPE_CD_ORDER = "cd-order";
        public new const string TYPE_FDD_ORDER = "fdd-order";
        public new const string TYPE_HDD_ORDER = "hdd-order";
        public new const string TYPE_INTERNAL_EFI_SHELL = "internal-efi-shell";
        public new const string TYPE_NETWORK_DEVICE_ORDER = "network-device-order";
        public new const string TYPE_SYSTEM_BOOT_ORDER = "system-boot-order";

        /// <summary>
        /// MarkDirty assigns 15 (binary 1111, four flag bits) to dirtyMask0 outright, replacing
        /// whatever bits were set before.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0;}
    
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta(
            "Descr", "descr", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0x100U, null, new string[] {}, new string[] { "0-4294967295"}
        );
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
            "Dn", "dn", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0xFFU, null, new string[] {}, new string[] { "0-4294967295"}
        );
        /// <summary>
        /// Order is the naming property: its value fills the [Order] slot of the rn pattern in
        /// Meta, as MakeRn does. It is kept as a string and has no length bounds.
        /// </summary>
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta(
            "Order", "order", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Naming, new UInt32?(), new UInt32?(), null, new string[] {}, new string[] { "0-4294967295"}
        );
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(
            "Rn", "rn", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0xFFU, null, new string[] {}, new string[] { "0-4294967295"}
        );
        /// <summary>
        /// The pattern accepts up to four change words separated by commas, such as
        /// "created,modified"; because both groups are optional, an empty status also matches.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
            "Status", "status", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"}
        );
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta(
            "Type", "type", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, new UInt32?(), new UInt32?(), null, new string[] {"bev-order",
                                                                                                                                                "cd-order",
                                                                                                                                                "fdd-order",
                                                                                                                                                "hdd-order",
                                                                                                                                                "internal-efi-shell",
                                                                                                                                                "network-device-order",
                                                                                                                                                "system-boot-order"}, new string[] { "0-4294967295"}
        );

	public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosBootDevGrp", "biosBootDevGrp", @"bdg-[Order]", _VersionMeta.Version151f, UcsMoMeta.AccessType.OutputOnly, new string[] { "BiosBootDev"
                }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, OrderMeta, RnMeta, StatusMeta, TypeMeta}
	);
	public static readonly UcsMoMeta ModularMeta = BiosBootDevGrpModular.Meta;
	protected internal string ChildAction  { get { return this._childAction; } }
	public string Descr  { get { return this._descr; } }
	public string Order  { get { return this._order; } }
	public string Type  { get { return this._type; } }
		private string _childAction;
		private string _descr;
		private string _order;
		private string _type;

        public static string[] AccessPrivilege = { "admin", "user", "read-only" };

	/// <summary>
	/// For order "2" this yields "bdg-2"; a null order gives "bdg-" because string.Format writes
	/// null as an empty string.
	/// </summary>
	public static string MakeRn(string order)
	{
		return string.Format("bdg-{0}",order);
	}
        public BiosBootDevGrp() { }

		/// <summary>
		/// The cast throws InvalidCastException if the object is not a UcsBase, before anything is
		/// added.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}
	public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
	{ WriteXml(w, "biosBootDevGrp", option); }


	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
	{
		// In DirtyOnly mode a clean object writes nothing at all, not even its element or its
		// children.
		if ((option == WriteXmlOption.DirtyOnly) && !this.IsDirty()) return;
		w.WriteStartElement(localName);
		// Attributes are written only for the Default option; any other option that passes the
		// check above produces a bare element that still holds its children.
		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("childAction",this._childAction);

		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("descr", _descr);

		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("dn", dn);

		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("order", _order);

		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("rn", rn);

		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("status", status);

		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("type", _type);

		// Children come after the attributes because XmlWriter rejects attributes once child
		// content has been written.
		this.childWriteXml(w, option);
		w.WriteEndElement();
	}

public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
{
// IsEmptyElement must be read before moving onto attributes, since it reports false while the
// reader sits on an attribute node.
var empty = r.IsEmptyElement;
base.SetHandle(handle);
while (r.MoveToNextAttribute()) {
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
case "order":
	this._order = r.Value;
	break;
case "rn":
	this.rn = r.Value;
	break;
case "status":
	this.status = r.Value;
	break;
case "type":
	this._type = r.Value;
	break;
default:
	// Attributes this class does not model are kept in xtraProperty rather than dropped.
	this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
	break;
}
} catch {this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
}
// An empty element has no content or end tag, so reading further would consume the nodes that
// follow it in the parent.
if (empty) return;
// Each child element is attached and then parses its own subtree. The child reads through its own
// end tag, so the next EndElement seen here closes this element. Text and other non-element nodes
// are skipped.
while (r.Read()) {
if (r.NodeType == XmlNodeType.EndElement) break;
if (r.NodeType == XmlNodeType.Element) {
UcsBase child = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle) handle).ModelType : 0);
this.child.Add(child);
child.LoadFromXml(r, handle);
}
}
}
    }
}
