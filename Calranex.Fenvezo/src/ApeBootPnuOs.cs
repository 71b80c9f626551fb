/*
 * Carries an apeBootPnuOs call as XML. WriteXml sends the cookie attribute and inConfig as a
 * nested inConfig element, while LoadFromXml reads back only the cookie and the result attributes.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Code is Auto-Generated")]
	public class ApeBootPnuOs : ExternalMethod
	{
		private string cookie;
		private ConfigConfig inConfig;
		public ApeBootPnuOs() { }
		/// <summary>
		/// The new instance carries only the error fields and response "yes"; cookie and inConfig
		/// stay null.
		/// </summary>
		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) { return (new ApeBootPnuOs() { errorCode = errorCode, errorDescr = errorDescr, response = "yes" }); }
		public string Cookie { get { return cookie; } set { cookie = value; } }
		public ConfigConfig InConfig { get { return inConfig; } set { inConfig = value; } }
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "apeBootPnuOs", option); }
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			w.WriteStartElement(localName);
			if (cookie != null) w.WriteAttributeString("cookie", cookie);
			if (inConfig != null) inConfig.WriteXml(w, "inConfig", option);
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			var recurse = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				// Unlisted attributes are ignored, and a malformed errorCode throws, because
				// nothing catches it here.
				switch (r.Name)
				{
					case "cookie" : cookie = r.Value; break;
					case "errorCode" : errorCode = XmlConvert.ToUInt32(r.Value); break;
					case "errorDescr" : errorDescr = r.Value; break;
					case "invocationResult" : invocationResult = r.Value; break;
					case "response" : response = r.Value; break;
				}
			}
			if (recurse) return;
			var skipped = false;
			while (skipped || r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				skipped = false;
				if (r.NodeType == XmlNodeType.Element)
				{
					// Skip moves past the whole child onto the next node. The flag then prevents
					// another Read, which could step over this element's end tag.
					r.Skip();
					skipped = true;
				}
			}
		}
	}
}
