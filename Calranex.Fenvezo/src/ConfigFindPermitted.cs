/*
 * Serialises a containment lookup. Cookie, Dn, InClassId and InHierarchical go out as attributes
 * of configFindPermitted, followed by an optional nested inFilter, and the reply's outConfigSet
 * child is parsed into a ConfigSet. Every input is a nullable reference, so any input left unset
 * is left out of the request. LoadFromXml takes the reply's attributes first, then walks child
 * elements until its own closing tag, skipping any it does not know. ErrorResponse returns an
 * instance that carries only the error.
 */
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;
/// <summary>
/// <para>
/// Retrieves the managed objects, which are contained within the full distinguished name (DN) specified in the method.
/// </para>
/// </summary> 
namespace Calranex.Fenvezo
{
	[FenvezoObject(Description="Retrieves the managed objects which are contained in the DN specified in the method" +
	 ".")]
	public class ConfigFindPermitted : ExternalMethod
	{
		/// <summary>
		/// Accepted spellings for InHierarchical; the property keeps a free string, and its cap of
		/// 1000 characters appears only in its attribute.
		/// </summary>
		public const string IN_HIERARCHICAL_FALSE = "false";
		public const string IN_HIERARCHICAL_NO = "no";
		public const string IN_HIERARCHICAL_TRUE = "true";
		public const string IN_HIERARCHICAL_YES = "yes";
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
		/// MinLength 2 and the pattern are declared as metadata; this class stores and writes the
		/// value as given.
		/// </summary>
		[FenvezoProperty(Description="The distinguished name (DN) representing the position of a managed object in the Managem" +
		 "ent Information Tree.", ReadWrite=ReadWriteTypes.readWrite, DataType=DataTypes.@string, Pattern=@"((\/((([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)|(\[((([a-zA-Z0-9_.:#@\-\/])+(((\/){1}))?)+)\])))+(((((((([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)+)|((\/){1}))(\[(([a-zA-Z0-9_.:#@\-])+((\/){1}))*\])?)+|((\[((([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)+)\]){1}))|(([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)+(((((((([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)+)|((\/){1}))(\[(([a-zA-Z0-9_.:#@\-])+((\/){1}))*\])?)+|((\[((([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)+)\]){1}))?)(((((((([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)+)|((\/){1}))(\[(([a-zA-Z0-9_.:#@\-])+((\/){1}))*\])?)+|((\[((([a-zA-Z0-9_.:#@\-])+(((\/){1}))?)+)\]){1}))+)?))",
		 MinLength=2, MaxLength=512)]
		public string Dn {
			get {
				return dn;
			}
			set {
				dn = value;
			}
		}
		
		[FenvezoProperty(Description="Class ID for the managed object.", ReadWrite=ReadWriteTypes.readWrite, DataType=DataTypes.@string, MinLength=0, MaxLength=1000)]
		public string InClassId {
			get {
				return inClassId;
			}
			set {
				inClassId = value;
			}
		}
		
		[FenvezoInput(Description="Filter information for properties of the managed object must match. This element also ext" +
		 "racts the faults for the specified managed object(s) of the types specified in" +
		 " the child tag.  If there are no filters specified, the DN(s) for all faults wo" +
		 "uld be extracted across all types. .")]
		public FilterFilter InFilter {
			get {
				return inFilter;
			}
			set {
				inFilter = value;
			}
		}
		
		/// <summary>
		/// Sent as the inHierarchical attribute when not null; compare it with the IN_HIERARCHICAL
		/// constants for the forms it is expected to take.
		/// </summary>
		[FenvezoProperty(Description="If \"no\" is specified, only those managed objects that meet class ids defined in \"inCla" +
		 "ss\"  can be returned. If \"false\" is specified, those managed objects matchin" +
		 "g \"inClass\" and those managed objects in remote leaf switches can be returned" +
		 ". Rack server cannot be contained under remote leaf switch.", ReadWrite=ReadWriteTypes.readWrite, DataType=DataTypes.@string, MinLength=0, MaxLength=1000)]
		public string InHierarchical {
			get {
				return inHierarchical;
			}
			set {
				inHierarchical = value;
			}
		}
		
		[FenvezoOutput(Description="Returns list of distinguished name(s)( DNs) of the managed object(MO) that pass the filt" +
		 "er criteria..")]
		public ConfigSet OutConfigSet {
			get {
				return outConfigSet;
			}
		}
		string cookie;
		string dn;
		string inClassId;
		FilterFilter inFilter;
		string inHierarchical;
		ConfigSet outConfigSet;
		#endregion
		public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.Normal)
		{
			WriteXml(w, "configFindPermitted", option);
		}
		
		/// <summary>
		/// The attributes come out in the order cookie, dn, inClassId, inHierarchical. The inFilter
		/// element must follow all of them because XmlWriter cannot add attributes once an element
		/// child is open.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.Normal)
		{
			w.WriteStartElement(localName);
			if ((this.cookie != null))
				w.WriteAttributeString("cookie", cookie);
			if ((this.dn != null))
				w.WriteAttributeString("dn", dn);
			if ((this.inClassId != null))
				w.WriteAttributeString("inClassId", inClassId);
			if ((this.inHierarchical != null))
				w.WriteAttributeString("inHierarchical", inHierarchical);
			if ((this.inFilter != null))
				inFilter.WriteXml(w, "inFilter", option);
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
		{
			// Must be read before MoveToNextAttribute, which moves the reader onto attribute nodes
			// where IsEmptyElement is false.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			// Only cookie, dn and the base result fields are taken from the reply; inClassId and
			// inHierarchical attributes, if echoed back, are not read.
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
			// An empty reply element returns here with OutConfigSet still null.
			if (isEmpty == true)
				return;
			bool skipRead = false;
			// Each pass either reuses the node Skip left the reader on or reads the next one. For
			// example, <configFindPermitted><a><b/></a><outConfigSet/></configFindPermitted> skips
			// a together with its child b, then loads outConfigSet.
			while((skipRead == true) || (r.Read() == true))
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				skipRead = false;
				if (r.NodeType == XmlNodeType.Element)
				{
					switch (r.Name)
					{
					// Loads into the existing set if one is already present, so a repeated child
					// adds to that set rather than starting a new one.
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
		
		public ConfigFindPermitted()
		{
		}
		/// <summary>
		/// Builds a new instance with only the error fields and response set; every input and
		/// output stays unset.
		/// </summary>
		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
		{
			return new ConfigFindPermitted()
			{
				errorCode = errorCode,
				errorDescr = errorDescr,
				response = "yes"
			};
		}
	}
}
