using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Ucs.Core;
using Calranex.Ucs;

namespace Calranex.Fenvezo
{
		///<summary>
	/// This class contains the declarations of SwatExample methods and arguments.......
	/// <p>SWATExample method</p>
	/// </summary>
	public class SwatExample : ExternalMethod
	{
						
		// Outgoing Args
		private string cookie;
		/// <summary>
		/// Written as an inConfig child element, but never read back in LoadFromXml.
		/// </summary>
		private ConfigConfig inConfig;

		// Constructor
		public SwatExample() {}
		/// <summary>
		/// The error copy is built with response set to "yes", and it carries no cookie or
		/// inConfig.
		/// </summary>
		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
		{
			return new SwatExample()
			{
				errorCode = errorCode,
				errorDescr = errorDescr,
				response = "yes",
			};
		}
	
		#region Name Getters and Setters
		
		public string Cookie
		{
			get { return cookie; }
			set { cookie = value; }
		}

		public ConfigConfig InConfig
		{
			get { return inConfig; }
			set { inConfig = value; }
		}

		#endregion
					
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(w, "swatExample", option);
		}

		/// <summary>
		/// Unlike the managed objects, this ignores dirty state; the option is only passed on to
		/// inConfig and the children.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			w.WriteStartElement(localName);
			// A null cookie or inConfig leaves its attribute or element out instead of writing it
			// empty.
			if (cookie != null)
			{
				w.WriteAttributeString("cookie",  cookie);
			}
			if (inConfig != null)
			{
				this.inConfig.WriteXml(w, "inConfig", option);
			}
									
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			bool isEmpty = r.IsEmptyElement;

			// Consider the handle provided in argument as the current handle of this instance.
			SetHandle(handle);
			// Attributes not listed here are ignored instead of being kept.
			while (r.MoveToNextAttribute())
			{
				switch (r.Name)
				{
					case "cookie":
						this.cookie = r.Value;
						break;

					case "errorCode":
						this.errorCode = XmlConvert.ToUInt32(r.Value);
						break;

					case "errorDescr":
						this.errorDescr = r.Value;
						break;

					case "invocationResult":
						this.invocationResult = r.Value;
						break;

					case "response":
						this.response = r.Value;
						break;

				}
			}

			if (isEmpty)
				return;

			Boolean needToSkipRead = false;
			// When Skip has already moved the reader onto the next node, the loop must not call
			// Read again, or that node would be lost.
			while (needToSkipRead || r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;

				needToSkipRead = false;
				if (r.NodeType == XmlNodeType.Element)
				{
					// Every child element, including inConfig, is skipped whole and not loaded.
					r.Skip();
					// Need to skip the read for this case,
					// since the Skip() function already performed the next r.Read().
					needToSkipRead = true;
				}
			}
		}
	}
}
