/*
 * Carries the inputs and results of an orgResolveElements call as XML. WriteXml emits only the
 * inputs that are non-null, plus inFilter as a nested element. LoadFromXml reads the response
 * attributes and fills OutConfigs from an outConfigs child. ErrorResponse builds a new object that
 * holds only the error code, the description and response "yes".
 */
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
	public class OrgResolveElements : ExternalMethod
	{
		/// <summary>
		/// Values meant for InHierarchical and InSingleLevel. The setters accept any string and do
		/// not check it.
		/// </summary>
		public const string IN_HIERARCHICAL_FALSE = "false";

		public const string IN_HIERARCHICAL_NO = "no";

		public const string IN_HIERARCHICAL_TRUE = "true";

		public const string IN_HIERARCHICAL_YES = "yes";

		public const string IN_SINGLE_LEVEL_FALSE = "false";

		public const string IN_SINGLE_LEVEL_NO = "no";

		public const string IN_SINGLE_LEVEL_TRUE = "true";

		public const string IN_SINGLE_LEVEL_YES = "yes";

		private string cookie;

		private string dn;

		private string inClass;

		private FilterFilter inFilter;

		private string inHierarchical;

		private string inSingleLevel;

		private ConfigMap outConfigs;

		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
		{
			return new OrgResolveElements {errorCode = errorCode, errorDescr = errorDescr, response = "yes"};
		}

		public string Cookie
		{
			get
			{
				return this.cookie;
			}
		
			set
			{
				this.cookie = value;
			}
		}

		public string Dn
		{
			get
			{
				return this.dn;
			}
		
			set
			{
				this.dn = value;
			}
		}

		public string InClass
		{
			get
			{
				return this.inClass;
			}
		
			set
			{
				this.inClass = value;
			}
		}

		public FilterFilter InFilter
		{
			get
			{
				return this.inFilter;
			}
		
			set
			{
				this.inFilter = value;
			}
		}

		public string InHierarchical
		{
			get
			{
				return this.inHierarchical;
			}
		
			set
			{
				this.inHierarchical = value;
			}
		}

		public string InSingleLevel
		{
			get
			{
				return this.inSingleLevel;
			}
		
			set
			{
				this.inSingleLevel = value;
			}
		}

		public ConfigMap OutConfigs
		{
			get
			{
				return this.outConfigs;
			}
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "orgResolveElements", option);
		}
		
		/// <summary>
		/// The option does not affect this object's own attributes; it is only passed on to
		/// inFilter and the children. Null inputs are left out, not written as empty attributes.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			w.WriteStartElement(localName);
			if (cookie != null)
			{
				w.WriteAttributeString("cookie", cookie);
			}
			if (dn != null)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (inClass != null)
			{
				w.WriteAttributeString("inClass", inClass);
			}
			if (inHierarchical != null)
			{
				w.WriteAttributeString("inHierarchical", inHierarchical);
			}
			if (inSingleLevel != null)
			{
				w.WriteAttributeString("inSingleLevel", inSingleLevel);
			}

			if(inFilter != null)
			{
				inFilter.WriteXml(w, "inFilter", option);
			}
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			bool isNonEmpty = !r.IsEmptyElement;

			SetHandle(handle);
			// Any attribute not listed here is ignored, including the input names inClass,
			// inHierarchical and inSingleLevel. A non-numeric errorCode makes XmlConvert.ToUInt32
			// throw out of this method.
			while(r.MoveToNextAttribute())
			{

				switch(r.Name)
				{
					
					case "cookie":
					cookie = r.Value;
					break;
					
					case "dn":
					dn = r.Value;
					break;

					case "errorCode":
					errorCode = XmlConvert.ToUInt32(r.Value);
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
			if(!isNonEmpty)
			{
				return;
			}
			
			// r.Skip() already leaves the reader on the node after the skipped element. skipRead
			// prevents a second Read, which would step over a following outConfigs or past the
			// closing tag.
			bool skipRead = false;
			while (skipRead || r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				skipRead = false;
				if (r.NodeType == XmlNodeType.Element)
				{
					switch (r.Name)
					{
						case "outConfigs":
						// An existing map is reused, so repeated outConfigs elements or repeated
						// loads add to the same ConfigMap.
						if(outConfigs == null)
						{
							outConfigs = new ConfigMap();
						}
						outConfigs.LoadFromXml(r, handle);
						break;
						
						default:
						r.Skip();
						skipRead = true;
						break;
					}
				}
			}
		}
	}

}
