/*
 * Represents a read-only managed object for a chassis component firmware spec, named by its
 * component type, and moves it to and from XML. Setters and MarkDirty record changed fields as
 * bits in dirtyMask0, and WriteXml in Dirty mode uses those bits to emit only the attributes that
 * changed. LoadFromXml copies known attributes into fields and keeps unknown ones in xtraProperty.
 * It then builds and loads any nested elements as children until it reaches this element's end
 * tag. MakeRn forms the relative name from the type.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class FirmwareChassisComponentSpec : FenvezoManagedObject
	{
		public const string EXCLUDE_BY_DEFAULT_FALSE = "false";
		public const string EXCLUDE_BY_DEFAULT_NO = "no";
		public const string EXCLUDE_BY_DEFAULT_TRUE = "true";
		public const string EXCLUDE_BY_DEFAULT_YES = "yes";
		public const string TYPE_CHASSIS_BOARD_CONTROLLER = "chassis-board-controller";
		public const string TYPE_CMC = "cmc";
		public const string TYPE_IOCARD = "iocard";
		public const string TYPE_LOCAL_DISK = "local-disk";
		public const string TYPE_SAS_EXPANDER = "sas-expander";
		public const string TYPE_UNSPECIFIED = "unspecified";

		private const uint FLD_MASK0_CHILDACTION = 1U << 4;
		private const uint FLD_MASK0_TYPE = 1U << 5;
		/// <summary>
		/// Bits 0 to 3 guard dn, rn, status and the extra properties in WriteXml, and bits 4 and 5
		/// guard childAction and type, so the combined mask is 0x3F (63).
		/// </summary>
		private const uint FLD_MASK0 = FLD_MASK0_CHILDACTION | 1U << 0 | 1U << 1 | 1U << 2 | 1U << 3 | FLD_MASK0_TYPE;
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta ExcludeByDefaultMeta = new UcsPropertyMeta("ExcludeByDefault", "excludeByDefault", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { "chassis-board-controller", "cmc", "iocard", "local-disk", "sas-expander", "unspecified" }, new string[] { "0-4294967295" });

		/// <summary>
		/// The naming pattern chassis-component-spec-[Type] matches MakeRn, so type "cmc" gives rn
		/// "chassis-component-spec-cmc".
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareChassisComponentSpec", "firmwareChassisComponentSpec", @"chassis-component-spec-[Type]", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "" }, new UcsPropertyMeta[] { DnMeta, ExcludeByDefaultMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta });
		// A string array with one empty element is used as the method access privilege value
		// for the methods that are used internally to set Mos. The server policy checks the access
		// privilege checks only if the string has at least one value
		public static string[] AccessPrivilege = new string[] { "" };
		private string childAction;
		private string excludeByDefault;
		private string sacl;
		private string type;

		public override void MarkDirty()
		{
			// Sets every tracked bit so a Dirty write emits every masked attribute;
			// excludeByDefault and sacl have no bit and never appear in a Dirty write.
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get 
			{ 
				return childAction;
			}
			set 
			{
				// Marking the bit makes a following Dirty write include childAction.
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value; 
			}
		}

		public string ExcludeByDefault
		{
			get 
			{ 
				return excludeByDefault;
			}
		}

		public string Sacl
		{
			get 
			{ 
				return sacl;
			}
		}

		public string Type
		{
			get 
			{ 
				return type;
			}
			set 
			{
				// Type is the naming property, so changing it also changes what MakeRn would
				// produce for this object.
				dirtyMask0 |= FLD_MASK0_TYPE;
				this.type = value; 
			}
		}

		public void AddChild( ManagedObject mo )
		{
			child.Add( (UcsBase)mo );
		}

		public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml (w, "firmwareChassisComponentSpec", option);
		}

		public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// When IsDirty reports false in Dirty mode, nothing is written, not even the element
			// tags or its children.
			if (option == WriteXmlOption.Dirty && !IsDirty ()) {
				return;
			}

			w.WriteStartElement (localName);
			// In any mode other than Dirty, every masked attribute is written regardless of its
			// bit.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U << 0)) != 0) {
				w.WriteAttributeString("dn", dn);
			}
			// Unlike the masked attributes, this is written only under All, so other non-Dirty
			// options omit it.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("excludeByDefault", excludeByDefault);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U << 1)) != 0) {
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("sacl", sacl);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U << 2)) != 0) {
				w.WriteAttributeString("status", status);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) != 0) {
				w.WriteAttributeString("type", type);
			}

			if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U << 3)) != 0) {
				// Keys get their first letter lowered on output, undoing the FirstCharUpper
				// applied when they were read in LoadFromXml.
				foreach (KeyValuePair<string, string> entry in xtraProperty) {
					w.WriteAttributeString(CoreUtils.FirstCharLower(entry.Key), entry.Value);
				}
			}
			// Children are written inside this element, before its end tag, and receive the same
			// option.
			childWriteXml(w, option);
			w.WriteEndElement ();
		}

		public override void LoadFromXml (XmlReader r, BaseHandle handle = null)
		{
			// Remember if the reader is positioned on a real element or an empty element (element with the ending '/>')
			// We need this info to know if we need to doo a second read to position on the element end '</'
			bool bEmptyElement = r.IsEmptyElement;
			// The handle is set before any attributes are read and is passed on to every child
			// loaded below.
			SetHandle (handle);

			while(r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
					case "childAction":
						childAction = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "excludeByDefault":
						excludeByDefault = r.Value;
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
						// Attributes this class does not know are kept with a capitalised key, so
						// they can be written back out later.
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch (Exception) {
					// If an assignment throws, the attribute is stored as an extra property
					// instead of being lost.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// If the element is an empty element do not go find the child nodes and element end
			if (bEmptyElement) {
				return;
			}

			// We need a do/while loop instead of a while loop since we already did a read in the MoveToNextAttribute loop
			do {
				// Reaching an end tag means this object's content is finished, and the reader is
				// left positioned on that end tag.
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}

				if (r.NodeType == XmlNodeType.Element) {
					// The element name selects the child's class, and the child's own LoadFromXml
					// consumes its subtree before the loop reads on.
					UcsBase ucsBaseChild = ClassFactory.CreateObject (r.Name);
					child.Add (ucsBaseChild);
					ucsBaseChild.LoadFromXml (r, handle);
				}
			} while (r.Read());
		}

		public static string MakeRn(string type )
		{
			// For example, type "iocard" yields "chassis-component-spec-iocard", and a null type
			// yields "chassis-component-spec-".
			return string.Format("chassis-component-spec-{0}", type );
		}
	}
}
