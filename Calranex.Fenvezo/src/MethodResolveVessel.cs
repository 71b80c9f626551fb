/*
 * Writes one external method call as XML and reads one back. WriteXml emits a cookie attribute, an
 * optional inStimuli set and then base-class children. LoadFromXml reads the cookie, error, result
 * and response attributes, then fills outStimuli from a returned child element and skips any other
 * child. outStimuli has no setter and is filled only by loading. ErrorResponse builds a new
 * instance that holds just errorCode, errorDescr and response "yes".
 */
using System.Linq;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class MethodResolveVessel : ExternalMethod
	{
		private string cookie;
		private MethodSet inStimuli;
		private MethodSet outStimuli;

		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
		{
			return new MethodResolveVessel { errorCode = errorCode, errorDescr = errorDescr, response = "yes" };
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

		public MethodSet OutStimuli
		{
			get
			{
				return outStimuli;
			}
		}



		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, XmlTags.methodResolveVessel, option);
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
			// Captured before the attribute loop, because once the reader sits on an attribute
			// IsEmptyElement no longer describes the element; for a self-closing element this is
			// the point to return without reading past it.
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

			// After r.Skip() the reader already sits on the node after the skipped subtree, so
			// shouldSkip short-circuits the loop test and that node is examined instead of being
			// stepped over by another r.Read().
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

					switch (r.Name)
					{
						case XmlTags.outStimuli:
							if (outStimuli == null)
							{
								// Created on first use and reused, so a second outStimuli element
								// is loaded into the same instance.
								outStimuli = new MethodSet();
							}
							outStimuli.LoadFromXml(r, handle);
							break;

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
