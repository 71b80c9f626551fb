/*
 * Wraps a lookup of distinguished names by class. ClassId, Cookie and an optional InFilter are
 * written as a configFindDnsByClassId element, and the reply's outDns child is parsed into a
 * DnSet. WriteXml puts the plain values on as attributes and then nests the filter as an inFilter
 * element, while LoadFromXml reads attributes first and then walks the children. ErrorResponse
 * returns a new instance holding just an error code and text.
 */
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;
/// <summary>
/// <para>
/// Retrieves the distinguished name(s) (DNs) for a class and filter criteria specified in the method.
/// </para>
/// </summary> 
namespace Calranex.Fenvezo
{
	[FenvezoObject(Description="Retrieves the distinguished name(s) (DNs) for a class and filter criteria specified " +
	 "in the method.")]
	public class ConfigFindDnsByClassId : ExternalMethod
	{
		#region Public and Internal Properties
		/// <summary>
		/// Marked writeOnly, yet LoadFromXml still copies a classId attribute from the reply into
		/// this field.
		/// </summary>
		[FenvezoProperty(Description="Class ID for the managed object.", ReadWrite=ReadWriteTypes.writeOnly, DataType=DataTypes.@string)]
		public string ClassId {
			get {
				return classId;
			}
			set {
				classId = value;
			}
		}
		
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
		
		[FenvezoOutput(Description="Returns lists of distinguished name(s)( DNs) of the managed object(MO) that pass the filt" +
		 "er criteria..")]
		public DnSet OutDns {
			get {
				return outDnSet;
			}
		}
		string classId;
		string cookie;
		FilterFilter inFilter;
		DnSet outDnSet;
		#endregion
		public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.Normal)
		{
			WriteXml(w, "configFindDnsByClassId", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.Normal)
		{
			w.WriteStartElement(localName);
			if ((this.classId != null))
				w.WriteAttributeString("classId", classId);
			if ((this.cookie != null))
				w.WriteAttributeString("cookie", cookie);
			// The filter is written under the element name inFilter, and only after every
			// attribute, since XmlWriter rejects attributes once child content has begun.
			if ((this.inFilter != null))
				inFilter.WriteXml(w, "inFilter", option);
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
		{
			// Taken before moving onto attributes, where IsEmptyElement would read false.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while ((r.MoveToNextAttribute() == true))
			{
				switch (r.Name)
				{
				case "classId":
					classId = r.Value;
					break;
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
			if (isEmpty == true)
				return;
			bool skipRead = false;
			// skipRead stops Read from being called after Skip has already placed the reader on
			// the next sibling; without it, that sibling, possibly outDns, would be passed over.
			while((skipRead == true) || (r.Read() == true))
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				skipRead = false;
				if (r.NodeType == XmlNodeType.Element)
				{
					switch (r.Name)
					{
					case "outDns":
						// A repeated outDns child loads into the existing DnSet rather than
						// replacing it.
						if (outDnSet == null)
							outDnSet = new DnSet();
						outDnSet.LoadFromXml(r, handle);
						break;
					default:
						r.Skip();
						skipRead = true;
						break;
					}
				}
			}
		}
		
		public ConfigFindDnsByClassId()
		{
		}
		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
		{
			return new ConfigFindDnsByClassId()
			{
				errorCode = errorCode,
				errorDescr = errorDescr,
				response = "yes"
			};
		}
	}
}
