/*
 * Carries a change event as XML. Callers set a cookie, an event id and an optional ConfigConfig,
 * and WriteXml emits the first two as attributes and the config as a nested inConfig element.
 * LoadFromXml reads back only the cookie and the common status attributes and skips every child
 * element, so inEid and inConfig are not filled from XML. ErrorResponse returns a fresh instance
 * carrying just the error code, the description and response "yes".
 */
#pragma warning disable 109

namespace Calranex.Fenvezo
{
	using System;
	using System.Net;
	using Calranex.Ucs.Core;
	using System.ComponentModel;
	using System.Security.Cryptography.X509Certificates;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using Guid = System.Guid;

	/// <summary>
	/// ConfigMoChangeEvent class
	/// </summary>
	public class ConfigMoChangeEvent : ExternalMethod
	{
		# region Constructors

		/// <summary>
		/// ConfigMoChangeEvent contructor
		/// </summary>
		public ConfigMoChangeEvent()
		        :base()
		{
		}

		# endregion

		# region Overrides

		/// <summary>
		/// ErrorResponse
		/// </summary>
		/// <param name="errorCode">Error Code</param>
		/// <param name="errorDescr">Error Description</param>
		/// <returns></returns>
		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
		{
			// A new object is built, so this event's cookie, id and config are not copied into the
			// error reply.
			ConfigMoChangeEvent obj = new ConfigMoChangeEvent();
			obj.errorCode = errorCode;
			obj.errorDescr = errorDescr;
			obj.response = "yes";
			return obj;
		}

		# endregion

		# region Properties

		/// <summary>
		/// Cookie property.
		/// </summary>
		private string cookie;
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

		/// <summary>
		/// InConfig property.
		/// </summary>
		private ConfigConfig inConfig;
		public ConfigConfig InConfig
		{
			get
			{
				return inConfig;
			}

			set
			{
				inConfig = value;
			}
		}

		/// <summary>
		/// InEid property.
		/// </summary>
		private ulong inEid;
		public ulong InEid
		{
			get
			{
				return inEid;
			}

			set
			{
				inEid = value;
			}
		}


		# endregion

		# region Write XML

		/// <summary>
		/// 
		/// </summary>
		/// <param name="w"></param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "configMoChangeEvent", option);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="w"></param>
		/// <param name="localName"></param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			w.WriteStartElement(localName);
			if (cookie != null) w.WriteAttributeString("cookie", cookie); 
			// inEid is a value type with no null case, so it is always written, as "0" when it was
			// never set.
			w.WriteAttributeString("inEid", XmlConvert.ToString(inEid)); 
			if (inConfig != null)
			{
				// The config writes itself under the element name inConfig and receives the same
				// option this call was given.
				inConfig.WriteXml(w, "inConfig", option);
			} 
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		# endregion

		# region Load XML

		/// <summary>
		/// 
		/// </summary>
		/// <param name="r"></param>
		/// <param name="handle"></param>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			bool empty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				// Attributes outside this list are ignored, including inEid.
				switch (r.Name)
				{
					case "cookie":
					{
						this.cookie = r.Value;
						break;
					}

					case "errorCode":
					{
						this.errorCode = XmlConvert.ToUInt32(r.Value);
						break;
					}

					case "errorDescr":
					{
						this.errorDescr = r.Value;
						break;
					}

					case "invocationResult":
					{
						this.invocationResult = r.Value;
						break;
					}

					case "response":
					{
						this.response = r.Value;
						break;
					}
				}
			}

			if (empty) return;
			bool skip = false;
			while (skip || r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				skip = false;
				if (r.NodeType == XmlNodeType.Element)
				{
				// With only a default branch, every child element is skipped; the flag stops the
				// loop from reading past the node that Skip has already reached.
				switch (r.Name)
				{
						default:
						{
						r.Skip();
						skip = true;
						break;
						}
					}
				}
			}
		}

		# endregion

	}
}
