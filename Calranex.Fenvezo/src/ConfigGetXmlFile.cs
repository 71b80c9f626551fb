/*
 * Represents the XML-config export call. Cookie and InFilePath are written as attributes of
 * configGetXmlFile, and an outConfig child in the reply is parsed into a ConfigConfig. LoadFromXml
 * reads the base result attributes, then scans children until its own end tag, skipping anything
 * other than outConfig. ErrorResponse returns a new instance with only the error fields filled.
 */
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;
/// <summary>
/// <para>
/// This method exports the XML configuration to file.
/// .
/// </para>
/// </summary> 
namespace Calranex.Fenvezo
{
	[FenvezoObject(Description="This method exports the XML configuration to file. .")]
	public class ConfigGetXmlFile : ExternalMethod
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
		
		/// <summary>
		/// The 1000-character limit is metadata; the path is written as given, and null leaves it
		/// out of the request.
		/// </summary>
		[FenvezoProperty(Description="Provides the path of the file to export the configuration.", ReadWrite=ReadWriteTypes.writeOnly, DataType=DataTypes.@string, MinLength=0, MaxLength=1000)]
		public string InFilePath {
			get {
				return inFilePath;
			}
			set {
				inFilePath = value;
			}
		}
		
		[FenvezoOutput(Description="This element returns the list of managed objects (MOs) from the specified parent object." +
		 " .")]
		public ConfigConfig OutConfig {
			get {
				return outConfig;
			}
		}
		string cookie;
		string inFilePath;
		ConfigConfig outConfig;
		#endregion
		public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.Normal)
		{
			WriteXml(w, "configGetXmlFile", option);
		}
		
		/// <summary>
		/// With no nested inputs, only the two optional attributes come before childWriteXml.
		/// </summary>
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
			// Captured before moving onto attributes, where IsEmptyElement reads false.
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
				case "response":
					response = r.Value;
					break;
				}
			}
			// A self-closed reply such as <configGetXmlFile response="yes"/> ends here with
			// OutConfig null.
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
					switch (r.Name)
					{
					// Unlike configGetXmlFileStr, this method gets the configuration back as a
					// child element and loads it into a ConfigConfig, reusing one that already
					// exists.
					case "outConfig":
						if (outConfig == null)
							outConfig = new ConfigConfig();
						outConfig.LoadFromXml(r, handle);
						break;
					default:
						r.Skip();
						skipRead = true;
						break;
					}
				}
			}
		}
		
		public ConfigGetXmlFile()
		{
		}
		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
		{
			return new ConfigGetXmlFile()
			{
				errorCode = errorCode,
				errorDescr = errorDescr,
				response = "yes"
			};
		}
	}
}
