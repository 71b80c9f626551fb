/*
 * Wraps a fetch of remote policies. Cookie, InContext, InStimulusId and an optional
 * InPolicyDigests set are written under configGetRemotePolicies, and the reply supplies
 * OutStimulusId as an attribute and OutPolicies as a child ConfigSet. The request's digests and
 * the reply's policies share the ConfigSet type but are separate fields, so loading a reply leaves
 * the digests as they were. ErrorResponse returns an instance carrying only the error.
 */
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;
/// <summary>
/// <para>
/// Returns the remote policies. Policies which are changed after sinceLastEventId will be returned. It also returns current eventId. Caller needs to call this method again if outEventId is non-zero. .
/// </para>
/// </summary> 
namespace Calranex.Fenvezo
{
	[FenvezoObject(Description="Returns the remote policies. Policies which are changed after sinceLastEventId wi" +
	 "ll be returned. It also returns current eventId. Caller needs to call this meth" +
	 "od again if outEventId is non-zero. ")]
	public class ConfigGetRemotePolicies : ExternalMethod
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
		
		[FenvezoProperty(Description="This attribute specifies the context of remote policies that are fetched.", ReadWrite=ReadWriteTypes.writeOnly, DataType=DataTypes.@string, MinLength=0, MaxLength=1000)]
		public string InContext {
			get {
				return inContext;
			}
			set {
				inContext = value;
			}
		}
		
		[FenvezoInput(Description="This element specifies the current policy digest values. If not specified all policies a" +
		 "re returned as part of the response.")]
		public ConfigSet InPolicyDigests {
			get {
				return inPolicyDigests;
			}
			set {
				inPolicyDigests = value;
			}
		}
		
		/// <summary>
		/// The attribute caps the value at 2147483647, but the ulong setter keeps whatever it is
		/// given and WriteXml sends it as it is.
		/// </summary>
		[FenvezoProperty(Description="This attributes denotes the last event that was processed. Policies changed since this " +
		 "event till the latest event are returned.", ReadWrite=ReadWriteTypes.writeOnly, DataType=DataTypes.number64, MinValue=0, MaxValue=2147483647)]
		public ulong InStimulusId {
			get {
				return inStimulusId;
			}
			set {
				inStimulusId = value;
			}
		}
		
		[FenvezoOutput(Description="This attribute denotes the set of policies fetched.")]
		public ConfigSet OutPolicies {
			get {
				return outPolicies;
			}
		}
		
		/// <summary>
		/// Stays 0 when the reply has no outStimulusId attribute, which cannot be told apart from a
		/// reply that sends 0.
		/// </summary>
		[FenvezoProperty(Description="This attribute denotes the last event id that was processed.", ReadWrite=ReadWriteTypes.readOnly, DataType=DataTypes.number64, MinValue=0, MaxValue=2147483647)]
		public ulong OutStimulusId {
			get {
				return outStimulusId;
			}
		}
		string cookie;
		string inContext;
		ConfigSet inPolicyDigests;
		ulong inStimulusId;
		ConfigSet outPolicies;
		ulong outStimulusId;
		#endregion
		public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.Normal)
		{
			WriteXml(w, "configGetRemotePolicies", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.Normal)
		{
			w.WriteStartElement(localName);
			if ((this.cookie != null))
				w.WriteAttributeString("cookie", cookie);
			if ((this.inContext != null))
				w.WriteAttributeString("inContext", inContext);
			// Always written, since a ulong has no unset state; a fresh instance sends
			// inStimulusId="0".
			w.WriteAttributeString("inStimulusId", System.Xml.XmlConvert.ToString(inStimulusId));
			// The digests element comes after every attribute, as XmlWriter requires.
			if ((this.inPolicyDigests != null))
				inPolicyDigests.WriteXml(w, "inPolicyDigests", option);
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
		{
			// Read before the attribute walk, since on an attribute node IsEmptyElement is false.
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
				case "outStimulusId":
					// XmlConvert.ToUInt64 throws on a negative or non-numeric value rather than
					// storing 0.
					outStimulusId = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "response":
					response = r.Value;
					break;
				}
			}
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
					// Only outPolicies is kept from the children; an echoed inPolicyDigests
					// element would be skipped by the default branch.
					case "outPolicies":
						if (outPolicies == null)
							outPolicies = new ConfigSet();
						outPolicies.LoadFromXml(r, handle);
						break;
					default:
						r.Skip();
						skipRead = true;
						break;
					}
				}
			}
		}
		
		public ConfigGetRemotePolicies()
		{
		}
		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
		{
			return new ConfigGetRemotePolicies()
			{
				errorCode = errorCode,
				errorDescr = errorDescr,
				response = "yes"
			};
		}
	}
}
