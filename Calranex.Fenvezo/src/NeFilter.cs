/*
 * Represents an "ne" filter element with class, property and value attributes and no dirty
 * tracking. WriteXml always writes all three attributes, and LoadFromXml reads them and discards
 * any child content.
 */
namespace Calranex.Fenvezo {
	using System.Xml;
	using Calranex.Ucs.Core;

	public class NeFilter : AbstractFilter {
		public string Class {
			get {
				return @class;
			}
			set {
				@class = value;
			}
		}
		public string Property {
			get {
				return property;
			}
			set {
				property = value;
			}
		}
		public string Value {
			get {
				return value;
			}
			set {
				this.value = value;
			}
		}

		private string @class;
		private string property;
		private string value;
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {
			WriteXml(w, "ne", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) {
			w.WriteStartElement(localName);
			w.WriteAttributeString("class", @class);
			w.WriteAttributeString("property", property);
			w.WriteAttributeString("value", value);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
			var isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
			while (r.MoveToNextAttribute()) {
				// Attributes other than these three are dropped, not kept.
				switch (r.Name) {
				case "class":
					@class = r.Value;
					break;
				case "property":
					property = r.Value;
					break;
				case "value":
					value = r.Value;
					break;
				}
			}
			if (isEmptyElement) {
				return;
			}
			var skip = false;
			// After r.Skip() the reader already sits on the node following the skipped element, so
			// skip suppresses the next Read; without it, a node right after a child, or the
			// closing end tag, would be jumped over.
			while (skip || r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					break;
				}
				skip = false;
				if (r.NodeType == XmlNodeType.Element) {
					r.Skip();
					skip = true;
				}
			}
		}
	}
}
