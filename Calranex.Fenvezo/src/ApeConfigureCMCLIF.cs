/*
 * Serializes an apeConfigureCMCLIF call. It writes a cookie attribute and the inConfig object as a
 * child element, and on load it keeps the cookie and result attributes while skipping every child
 * element.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Code is Auto-Generated")]
	public class ApeConfigureCMCLIF : ExternalMethod
	{
		private string cookie;
		private ConfigConfig inConfig;
		public ApeConfigureCMCLIF() { }
		/// <summary>
		/// Produces a reply holding just the given code and description with response "yes"; the
		/// cookie and inConfig of this instance are not copied.
		/// </summary>
		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) { return (new ApeConfigureCMCLIF() { errorCode = errorCode, errorDescr = errorDescr, response = "yes" }); }
		public string Cookie { get { return cookie; } set { cookie = value; } }
		public ConfigConfig InConfig { get { return inConfig; } set { inConfig = value; } }
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "apeConfigureCMCLIF", option); }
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
				// No default branch, so unknown attributes are dropped, and XmlConvert errors on
				// errorCode propagate to the caller.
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
					// After Skip the reader already rests on the following node, for instance the
					// closing apeConfigureCMCLIF tag. Setting skipped makes the loop examine that
					// node without reading past it.
					r.Skip();
					skipped = true;
				}
			}
		}
	}
}
