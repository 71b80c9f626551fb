/*
 * Builds and parses the host-pack dependency call. Cookie, the single Dn and the InHostPackDns set
 * are written under configFindHostPackDependencies, and an outConfigSet child in the reply fills
 * OutConfigSet. Dn and InHostPackDns are each emitted only when not null, so either, both or
 * neither may be sent. Reading takes attributes first and then child elements, and ErrorResponse
 * yields an instance with just the error fields set.
 */
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;
/// <summary>
/// <para>
/// This method finds the dependency of the specified host pack policy.
/// .
/// </para>
/// </summary> 
namespace Calranex.Fenvezo
{
	[FenvezoObject(Description="This method finds the dependency of the specified host pack policy. .")]
	public class ConfigFindHostPackDependencies : ExternalMethod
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
		/// The pattern and length limits are metadata; the setter stores whatever string it is
		/// given, and null keeps the dn attribute out of the request.
		/// </summary>
		[FenvezoProperty(Description="This attribute is deprecated in the current release. It is replaced by 'inHostPackDns'.", ReadWrite=ReadWriteTypes.writeOnly, DataType=DataTypes.@string, Pattern=@"/((\/((([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)|(\[((([a-zA-Z0-9_.:#@\-\/])+(((\/){1}))?)+)\])))+(((((((([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)+)|((\/){1}))(\[(([a-zA-Z0-9_.:#@\-])+((\/){1}))*\])?)+|((\[((([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)+)\]){1}))|(([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)+(((((((([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)+)|((\/){1}))(\[(([a-zA-Z0-9_.:#@\-])+((\/){1}))*\])?)+|((\[((([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)+)\]){1}))?)(((((((([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)+)|((\/){1}))(\[(([a-zA-Z0-9_.:#@\-])+((\/){1}))*\])?)+|((\[((([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)+)\]){1}))+)?)?",
		 MinLength=0, MaxLength=512, IsDeployment=true)]
		public string Dn {
			get {
				return dn;
			}
			set {
				dn = value;
			}
		}
		
		[FenvezoInput(Description="This element describes the list of DNs of a host firmware pack for which the dependent m" +
		 "anaged objects would be retrieved. This element finds the dependents for multip" +
		 "le host pack DNs.")]
		public DnSet InHostPackDns {
			get {
				return inHostPackDns;
			}
			set {
				inHostPackDns = value;
			}
		}
		
		[FenvezoOutput(Description="This element returns the list of references that are dependent on the specified host fir")]
		public ConfigSet OutConfigSet {
			get {
				return outConfigSet;
			}
		}
		string cookie;
		string dn;
		DnSet inHostPackDns;
		ConfigSet outConfigSet;
		#endregion
		public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.Normal)
		{
			WriteXml(w, "configFindHostPackDependencies", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.Normal)
		{
			w.WriteStartElement(localName);
			if ((this.cookie != null))
				w.WriteAttributeString("cookie", cookie);
			if ((this.dn != null))
				w.WriteAttributeString("dn", dn);
			// The DN set is nested after all attributes, under the fixed name inHostPackDns,
			// because XmlWriter cannot add attributes once a child element has started.
			if ((this.inHostPackDns != null))
				inHostPackDns.WriteXml(w, "inHostPackDns", option);
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
		{
			// Captured first, since moving onto attributes makes IsEmptyElement return false.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			// The reply's dn is read back into the same field that was sent; any inHostPackDns
			// content is not read back, because only outConfigSet is matched below.
			while ((r.MoveToNextAttribute() == true))
			{
				switch (r.Name)
				{
				case "cookie":
					cookie = r.Value;
					break;
				case "dn":
					dn = r.Value;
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
			if (isEmpty == true)
				return;
			bool skipRead = false;
			// Loops until the closing tag of this element; text and whitespace nodes are passed
			// over because only Element nodes are acted on.
			while((skipRead == true) || (r.Read() == true))
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				skipRead = false;
				if (r.NodeType == XmlNodeType.Element)
				{
					switch (r.Name)
					{
					// The reply's child name here is outConfigSet, not outConfigs as in
					// configFindDependencies; a child with any other name is skipped whole.
					case "outConfigSet":
						if (outConfigSet == null)
							outConfigSet = new ConfigSet();
						outConfigSet.LoadFromXml(r, handle);
						break;
					default:
						r.Skip();
						skipRead = true;
						break;
					}
				}
			}
		}
		
		public ConfigFindHostPackDependencies()
		{
		}
		/// <summary>
		/// The returned object is new, so the current request's cookie and DNs are not carried over
		/// to it.
		/// </summary>
		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
		{
			return new ConfigFindHostPackDependencies()
			{
				errorCode = errorCode,
				errorDescr = errorDescr,
				response = "yes"
			};
		}
	}
}
