/*
 * Carries one call's input and result as XML. Callers set the cookie, the dn, three pack version
 * strings and a host-pack DN set. WriteXml emits these as attributes plus a nested inHostPackDns
 * element. LoadFromXml reads the reply's cookie, dn and status attributes, and fills OutConfigSet
 * from a nested outConfigSet element. The in-values are only written and are not read back, and
 * OutConfigSet has no setter, so one instance can be written as a request and then loaded with the
 * reply. ErrorResponse builds a separate instance that holds only the error fields.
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
	/// ConfigInstallAllImpact class
	/// </summary>
	public class ConfigInstallAllImpact : ExternalMethod
	{
		# region Constructors

		/// <summary>
		/// ConfigInstallAllImpact contructor
		/// </summary>
		public ConfigInstallAllImpact()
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
			// Returns a new object rather than changing this one, so the cookie, dn and in-values
			// are not carried over; response is set to "yes" alongside the given code and
			// description.
			ConfigInstallAllImpact obj = new ConfigInstallAllImpact();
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
		/// Dn property.
		/// </summary>
		private string dn;
		public string Dn
		{
			get
			{
				return dn;
			}

			set
			{
				dn = value;
			}
		}

		/// <summary>
		/// InBladePackVersion property.
		/// </summary>
		private string inBladePackVersion;
		public string InBladePackVersion
		{
			get
			{
				return inBladePackVersion;
			}

			set
			{
				inBladePackVersion = value;
			}
		}

		/// <summary>
		/// InHostPackDns property.
		/// </summary>
		private DnSet inHostPackDns;
		public DnSet InHostPackDns
		{
			get
			{
				return inHostPackDns;
			}

			set
			{
				inHostPackDns = value;
			}
		}

		/// <summary>
		/// InInfraPackVersion property.
		/// </summary>
		private string inInfraPackVersion;
		public string InInfraPackVersion
		{
			get
			{
				return inInfraPackVersion;
			}

			set
			{
				inInfraPackVersion = value;
			}
		}

		/// <summary>
		/// InRackPackVersion property.
		/// </summary>
		private string inRackPackVersion;
		public string InRackPackVersion
		{
			get
			{
				return inRackPackVersion;
			}

			set
			{
				inRackPackVersion = value;
			}
		}

		/// <summary>
		/// OutConfigSet property.
		/// </summary>
		private ConfigSet outConfigSet;
		/// <summary>
		/// No setter: the value comes only from an outConfigSet element read by LoadFromXml.
		/// </summary>
		public ConfigSet OutConfigSet
		{
			get
			{
				return outConfigSet;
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
			WriteXml(w, "configInstallAllImpact", option);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="w"></param>
		/// <param name="localName"></param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			w.WriteStartElement(localName);
			// A null in-value is left out entirely rather than written as an empty attribute.
			if (cookie != null) w.WriteAttributeString("cookie", cookie); 
			if (dn != null) w.WriteAttributeString("dn", dn); 
			if (inBladePackVersion != null) w.WriteAttributeString("inBladePackVersion", inBladePackVersion); 
			if (inInfraPackVersion != null) w.WriteAttributeString("inInfraPackVersion", inInfraPackVersion); 
			if (inRackPackVersion != null) w.WriteAttributeString("inRackPackVersion", inRackPackVersion); 
			// The nested element follows every attribute because an XmlWriter cannot add
			// attributes to an element once child content has been written.
			if (inHostPackDns != null)
			{
				inHostPackDns.WriteXml(w, "inHostPackDns", option);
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
			// Read before moving onto the attributes, because while the reader sits on an
			// attribute IsEmptyElement no longer describes the element; for a self-closed element
			// this is true and the method returns once the attributes are read.
			bool empty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				// Attributes not named in this switch are passed over without being stored,
				// including the in-values this class writes.
				switch (r.Name)
				{
					case "cookie":
					{
						this.cookie = r.Value;
						break;
					}

					case "dn":
					{
						this.dn = r.Value;
						break;
					}

					case "errorCode":
					{
						// XmlConvert.ToUInt32 throws on text that is not an unsigned 32-bit
						// integer, such as "-1" or "4294967296", and the exception leaves the load
						// unfinished.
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
			// After r.Skip() the reader already rests on the node following the skipped element,
			// so skip makes the next pass test that node instead of calling Read and stepping past
			// it; an EndElement reached here ends the load.
			while (skip || r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				skip = false;
				if (r.NodeType == XmlNodeType.Element)
				{
				switch (r.Name)
				{
					case "outConfigSet":
					{
						// An OutConfigSet left by an earlier load is reused and loaded into rather
						// than replaced.
						if (outConfigSet == null)
						{
							outConfigSet = new ConfigSet();
						}

						this.outConfigSet.LoadFromXml(r, handle);
						break;
					}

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
