/*
 * Serialises the string form of the XML-config export. Cookie and InFilePath go out as attributes
 * of configGetXmlFileStr, and the reply's configuration comes back as the text of an outConfig
 * attribute rather than as a child element. LoadFromXml therefore gets every output from
 * attributes, and its child loop only skips nodes so that the reader ends on the closing tag.
 * ErrorResponse builds an error-only instance.
 */
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;
/// <summary>
/// <para>
/// This method exports the string of XML configiuration to remote file server.
/// .
/// </para>
/// </summary> 
namespace Calranex.Fenvezo
{
	[FenvezoObject(Description="This method exports the string of XML configiuration to remote file server. .")]
	public class ConfigGetXmlFileStr : ExternalMethod
	{
		#region Public and Internal Properties
		[FenvezoProperty(Description="a session cookie. The cookie must be a valid, active session cookie that was obtained earl" +
		 "ier via a login method.", ReadWrite=ReadWriteTypes.readWrite, DataType=DataTypes.@string)]
		public string Cookie {
			get {
				return cookie;
			}
			set {
				cookie = value;
			}
		}
		
		[FenvezoProperty(Description="Provides the path of the file to ???? configuration.", ReadWrite=ReadWriteTypes.writeOnly, DataType=DataTypes.@string, MinLength=0, MaxLength=1000)]
		public string InFilePath {
			get {
				return inFilePath;
			}
			set {
				inFilePath = value;
			}
		}
		
		/// <summary>
		/// Holds the attribute's text as the reader returns it; nothing here parses it into
		/// objects.
		/// </summary>
		[FenvezoProperty(Description="This element returns the list of managed objects (MOs) from the specified parent object." +
		 " .", ReadWrite=ReadWriteTypes.readOnly, DataType=DataTypes.@string, MinLength=0, MaxLength=0)]
		public string OutConfig {
			get {
				return outConfig;
			}
		}
		string cookie;
		string inFilePath;
		string outConfig;
		#endregion
		public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.Normal)
		{
			WriteXml(w, "configGetXmlFileStr", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.Normal)
		{
			w.WriteStartElement(localName);
			if ((this.cookie != null))
				w.WriteAttributeString("cookie", cookie);
			if ((this.inFilePath != null))
				w.WriteAttributeString("inFilePath", inFilePath);
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
		{
			// Taken on the element node, before the attribute walk moves the reader away from it.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while ((r.MoveToNextAttribute() == true))
			{
				switch (r.Name)
				{
				case "cookie":
					cookie = r.Value;
					break;
				case "errorCode":
					errorCode = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "errorDescr":
					errorDescr = r.Value;
					break;
				case "invocationResult":
					invocationResult = r.Value;
					break;
				// The reader's Value gives the attribute text with entities resolved; for example,
				// &lt;a/&gt; arrives as <a/>.
				case "outConfig":
					outConfig = r.Value;
					break;
				case "response":
					response = r.Value;
					break;
				}
			}
			// An empty reply element returns here, since any output it has came in on its
			// attributes.
			if (isEmpty == true)
				return;
			bool skipRead = false;
			while((skipRead == true) || (r.Read() == true))
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				skipRead = false;
				if (r.NodeType == XmlNodeType.Element)
				{
					// With no named child, every element is skipped whole; the loop still has to
					// run so that the reader finishes on this element's closing tag.
					switch (r.Name)
					{
					default:
						r.Skip();
						skipRead = true;
						break;
					}
				}
			}
		}
		
		public ConfigGetXmlFileStr()
		{
		}
		/// <summary>
		/// Only errorCode, errorDescr and response are set; OutConfig stays null.
		/// </summary>
		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
		{
			return new ConfigGetXmlFileStr()
			{
				errorCode = errorCode,
				errorDescr = errorDescr,
				response = "yes"
			};
		}
	}
}
