/*
 * Carries the inputs and results of an orgResolveLogicalParents call as XML. WriteXml writes
 * cookie, dn, inHierarchical and inSingleLevel only when they are non-null, then the children.
 * LoadFromXml reads the response attributes and fills OutConfigs from an outConfigs child.
 * ErrorResponse returns a new object that holds only the error code, the description and response
 * "yes".
 */
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
	public class OrgResolveLogicalParents : ExternalMethod
	{
		/// <summary>
		/// Values meant for InHierarchical and InSingleLevel. The setters do not check them.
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

		private string inHierarchical;

		private string inSingleLevel;

		private ConfigMap outConfigs;

		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
		{
			return new OrgResolveLogicalParents {errorCode = errorCode, errorDescr = errorDescr, response = "yes"};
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
			WriteXml(w, "orgResolveLogicalParents", option);
		}
		
		/// <summary>
		/// The option is passed only to the children. Attributes depend solely on whether their
		/// field is null.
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
			if (inHierarchical != null)
			{
				w.WriteAttributeString("inHierarchical", inHierarchical);
			}
			if (inSingleLevel != null)
			{
				w.WriteAttributeString("inSingleLevel", inSingleLevel);
			}
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			bool isNonEmpty = !r.IsEmptyElement;

			SetHandle(handle);
			// Unlisted attributes, including the input names, are ignored. A non-numeric errorCode
			// throws from XmlConvert.ToUInt32.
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
			
			// After r.Skip() the reader already sits on the next node, so skipRead avoids a Read
			// that would pass over a sibling outConfigs or the closing tag. After outConfigs
			// loads, the normal Read resumes, which relies on ConfigMap stopping at its own end
			// tag.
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
