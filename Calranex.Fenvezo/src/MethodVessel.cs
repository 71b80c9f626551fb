/*
 * Writes one external method call as XML and reads one back, with no output set. WriteXml emits a
 * cookie attribute, an optional inStimuli child and whatever childWriteXml adds. LoadFromXml reads
 * the cookie, error, result and response attributes, ignores unknown attributes and discards every
 * child element. ErrorResponse returns a new instance that carries only errorCode, errorDescr and
 * response "yes".
 */
using System.Linq;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class MethodVessel : ExternalMethod
	{
		private string cookie;
		private MethodSet inStimuli;

		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
		{
			return new MethodVessel { errorCode = errorCode, errorDescr = errorDescr, response = "yes" };
		}

		public string Cookie
		{
			get
			{
				return cookie;
			}
			set
			{
				cookie = value;
			}
		}

		public MethodSet InStimuli
		{
			get
			{
				return inStimuli;
			}
			set
			{
				inStimuli = value;
			}
		}



		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, XmlTags.methodVessel, option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{

			w.WriteStartElement(localName);

			if (cookie != null)
			{
				w.WriteAttributeString("cookie", cookie);
			}

			if (inStimuli != null)
			{
				inStimuli.WriteXml(w, XmlTags.inStimuli, option);
			}

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Read first, because moving onto attributes changes what IsEmptyElement reports; a
			// self-closing element returns right after its attributes are read.
			bool empty = r.IsEmptyElement;

			SetHandle(handle);

			while (r.MoveToNextAttribute())
			{
				switch (r.Name)
				{
					case "cookie":
						cookie = r.Value;
						break;
					case "errorCode":
						errorCode = XmlConvert.ToUInt32(r.Value);
						break;
					case "errorDescr":
						errorDescr = r.Value;
						break;
					case "invocationResult":
						invocationResult = r.Value;
						break;
					case "response":
						response = r.Value;
						break;
					default:
						break;
				}
			}

			if (empty)
			{
				return;
			}

			bool shouldSkip = false;
			while (shouldSkip || r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				shouldSkip = false;

				if (r.NodeType == XmlNodeType.Element)
				{

					// With only a default branch, every child element is thrown away by Skip.
					// shouldSkip keeps the next r.Read() from stepping over the node that Skip
					// already moved to.
					switch (r.Name)
					{
						default:
							r.Skip();
							shouldSkip = true;
							break;
					}

				}
			}
		}

	}

}
