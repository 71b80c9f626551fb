/*
 * Carries one dependency-lookup call as XML. The caller fills Cookie, Dn and InReturnConfigs,
 * WriteXml emits them as attributes of a configFindDependencies element, and LoadFromXml reads the
 * reply back into the same object. The reply's outHasDep attribute and its outConfigs child land
 * in read-only outputs, next to the error and result fields held by the ExternalMethod base.
 * ErrorResponse builds a fresh instance carrying only an error, so a failure comes back as the
 * same type as a success.
 */
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;
/// <summary>
/// <para>
/// Retrieves the dependency information for a managed object(MO) whether it has any dependency on another referencing object.
/// .
/// </para>
/// </summary> 
namespace Calranex.Fenvezo
{
	[FenvezoObject(Description="Retrieves the dependency information for a managed object(MO) whether it has any " +
	 "dependency on another referencing object.")]
	public class ConfigFindDependencies : ExternalMethod
	{
		/// <summary>
		/// Accepted spellings for InReturnConfigs; the property is a plain string, so nothing here
		/// checks that a value is one of these.
		/// </summary>
		public const string IN_RETURN_CONFIGS_FALSE = "false";
		public const string IN_RETURN_CONFIGS_NO = "no";
		public const string IN_RETURN_CONFIGS_TRUE = "true";
		public const string IN_RETURN_CONFIGS_YES = "yes";
		/// <summary>
		/// Spellings OutHasDep may hold after a load, since it keeps the reply's text as given; a
		/// check should compare against both the yes/no and the true/false forms.
		/// </summary>
		public const string OUT_HAS_DEP_FALSE = "false";
		public const string OUT_HAS_DEP_NO = "no";
		public const string OUT_HAS_DEP_TRUE = "true";
		public const string OUT_HAS_DEP_YES = "yes";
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
		
		[FenvezoProperty(Description="The distinguished name of the object whose dependency to be retrieved.", ReadWrite=ReadWriteTypes.readWrite, DataType=DataTypes.@string, Pattern=@"((\/((([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)|(\[((([a-zA-Z0-9_.:#@\-\/])+(((\/){1}))?)+)\])))+(((((((([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)+)|((\/){1}))(\[(([a-zA-Z0-9_.:#@\-])+((\/){1}))*\])?)+|((\[((([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)+)\]){1}))|(([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)+(((((((([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)+)|((\/){1}))(\[(([a-zA-Z0-9_.:#@\-])+((\/){1}))*\])?)+|((\[((([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)+)\]){1}))?)(((((((([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)+)|((\/){1}))(\[(([a-zA-Z0-9_.:#@\-])+((\/){1}))*\])?)+|((\[((([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)+)\]){1}))+)?))",
		 MinLength=0, MaxLength=512)]
		public string Dn {
			get {
				return dn;
			}
			set {
				dn = value;
			}
		}
		
		/// <summary>
		/// Null leaves the attribute out of the request; the DefaultValue of no is metadata and
		/// this class does not apply it.
		/// </summary>
		[FenvezoProperty(Description="If \"yes\" is specified, the dependant managed objects are retrieved along with \"hasDep" +
		 "endency\" attribute.", ReadWrite=ReadWriteTypes.readWrite, DataType=DataTypes.boolean, DefaultValue="no", MinLength=0, MaxLength=0)]
		public string InReturnConfigs {
			get {
				return inReturnConfigs;
			}
			set {
				inReturnConfigs = value;
			}
		}
		
		[FenvezoOutput(Description="Returns list of dependant managed objects")]
		public ConfigSet OutConfigs {
			get {
				return outConfigSet;
			}
		}
		
		[FenvezoOutput(Description="It returns either \"yes\" or \"no\".  Value \"yes\" means the specified managed object has" +
		 " dependency. Value \"no\" means the managed object does not have any dependency.")]
		public string OutHasDep {
			get {
				return outHasDep;
			}
		}
		string cookie;
		string dn;
		string inReturnConfigs;
		ConfigSet outConfigSet;
		string outHasDep;
		#endregion
		public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.Normal)
		{
			WriteXml(w, "configFindDependencies", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.Normal)
		{
			// Attributes must go before childWriteXml and any nested element, because XmlWriter
			// throws once an attribute is written after child content has started.
			w.WriteStartElement(localName);
			if ((this.cookie != null))
				w.WriteAttributeString("cookie", cookie);
			if ((this.dn != null))
				w.WriteAttributeString("dn", dn);
			if ((this.inReturnConfigs != null))
				w.WriteAttributeString("inReturnConfigs", inReturnConfigs);
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
		{
			// Read IsEmptyElement while still on the element node: after MoveToNextAttribute the
			// reader sits on an attribute, where IsEmptyElement is false.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			// Only the listed names are kept; inReturnConfigs and any unknown attribute fall
			// through the switch untouched. errorCode goes through XmlConvert.ToUInt32, which
			// throws on text that is not a whole number in 0..4294967295.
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
				case "outHasDep":
					outHasDep = r.Value;
					break;
				case "response":
					response = r.Value;
					break;
				}
			}
			// A self-closed element such as <configFindDependencies outHasDep="no"/> has no
			// children, so OutConfigs stays null.
			if (isEmpty == true)
				return;
			bool skipRead = false;
			// r.Skip() already moves the reader past an unknown element onto its next sibling;
			// skipRead makes the next pass test that node instead of calling Read, which would
			// step over it. For example, in <m><x/><outConfigs/></m>, skipping x lands on
			// outConfigs, which is then handled.
			while((skipRead == true) || (r.Read() == true))
			{
				// Stops at this element's own closing tag and leaves the reader there for the
				// caller.
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				skipRead = false;
				if (r.NodeType == XmlNodeType.Element)
				{
					switch (r.Name)
					{
					case "outConfigs":
						// The set is created once and reused, so a second outConfigs child loads
						// into the same set; the handle given to this load is passed down to it.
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
		
		public ConfigFindDependencies()
		{
		}
		/// <summary>
		/// Only errorCode, errorDescr and response are set; Cookie, Dn and all outputs stay null.
		/// </summary>
		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
		{
			return new ConfigFindDependencies()
			{
				errorCode = errorCode,
				errorDescr = errorDescr,
				response = "yes"
			};
		}
	}
}
