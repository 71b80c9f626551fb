/*
 * Holds a single boot mode value, one of Legacy, Uefi or Unknown according to its metadata. The
 * object is output-only, is read from and written to a "biosBootMode" XML element, and has the
 * fixed rn "boot-mode". LoadFromXml fills actualBootMode, childAction and the inherited dn, rn and
 * status from attributes, then loads any child elements through ClassFactory. WriteXml writes
 * those attributes and then the children.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosBootMode:ZalveroManagedObject
    {
        /// <summary>
        /// These mixed-case strings match the allowed values in ActualBootModeMeta exactly.
        /// </summary>
        public const string ACTUAL_BOOT_MODE_LEGACY = "Legacy";
        public const string ACTUAL_BOOT_MODE_UEFI = "Uefi";
        public const string ACTUAL_BOOT_MODE_UNKNOWN = "Unknown";

        /// <summary>
        /// MarkDirty replaces dirtyMask0 with 15, setting four flag bits at once.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0;}
    
        /// <summary>
        /// An allowed-value list is given, but there are no numeric bounds and no pattern.
        /// </summary>
        public static readonly UcsPropertyMeta ActualBootModeMeta = new UcsPropertyMeta(
            "ActualBootMode", "actualBootMode", typeof(String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"Legacy",
                                                                                                                                                  "Uefi",
                                                                                                                                                  "Unknown"}, new string[] { "0-4294967295"}
        );
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
            "Dn", "dn", typeof(String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0xFFU, null, new string[] {}, new string[] { "0-4294967295"}
        );
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(
            "Rn", "rn", typeof(String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0x0U, 0xFFU, null, new string[] {}, new string[] { "0-4294967295"}
        );
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
            "Status", "status", typeof(String), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"}
        );

	/// <summary>
	/// The rn pattern has no [..] placeholder, so every instance gets the rn "boot-mode". Only
	/// admin and user are granted, with no read-only role, matching AccessPrivilege.
	/// </summary>
	public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosBootMode", "biosBootMode", @"boot-mode", _VersionMeta.Version201a, UcsMoMeta.AccessType.OutputOnly, new string[] {
                }, new string[] { "admin", "user" }, new UcsPropertyMeta[] { ActualBootModeMeta, DnMeta, RnMeta, StatusMeta}
	);
	public static readonly UcsMoMeta ModularMeta = BiosBootModeModular.Meta;
	protected internal string ChildAction  { get { return this._childAction; } }
	public string ActualBootMode  { get { return this._actualBootMode; } }
		private string _actualBootMode;
		private string _childAction;

        public static string[] AccessPrivilege = { "admin", "user"};

	/// <summary>
	/// string.Format with no arguments returns the literal unchanged, so the result is "boot-mode".
	/// </summary>
	public static string MakeRn()
	{
		return string.Format("boot-mode");
	}
        public BiosBootMode() { }

		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}
	public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
	{ WriteXml(w, "biosBootMode", option); }


	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
	{
		// In DirtyOnly mode a clean object emits nothing, not even an empty element.
		if ((option == WriteXmlOption.DirtyOnly) && !this.IsDirty()) return;
		w.WriteStartElement(localName);
		// Attributes appear only under the Default option, in alphabetical order, with
		// actualBootMode first.
		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("actualBootMode", _actualBootMode);

		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("childAction",this._childAction);

		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("dn", dn);

		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("rn", rn);

		if (WriteXmlOption.Default == option)
			w.WriteAttributeString("status", status);

		// Children are written after every attribute, which XmlWriter requires.
		this.childWriteXml(w, option);
		w.WriteEndElement();
	}

public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
{
// Must be read while still on the element, since IsEmptyElement is false on attribute nodes.
var empty = r.IsEmptyElement;
base.SetHandle(handle);
while (r.MoveToNextAttribute()) {
try {
switch(r.Name) {
case "actualBootMode":
	this._actualBootMode = r.Value;
	break;
case "childAction":
	this._childAction = r.Value;
	break;
case "dn":
	this.dn = r.Value;
	break;
case "rn":
	this.rn = r.Value;
	break;
case "status":
	this.status = r.Value;
	break;
default:
	this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
	break;
}
} catch {this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
}
// An empty element has no end tag, so the child loop below must not run.
if (empty) return;
// Reads child elements until this element's closing tag; each child consumes its own subtree
// through its end tag.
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
