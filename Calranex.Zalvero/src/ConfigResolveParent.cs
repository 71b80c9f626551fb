/*
 * Sends a request naming a dn, an optional cookie and an inHierarchical flag, then parses the
 * reply. The reply's attributes set cookie, dn and the inherited errorCode, errorDescr,
 * invocationResult and response. An outConfig child is loaded into a ConfigConfig exposed through
 * the read-only OutConfig. The default element name is configResolveParent, and the second
 * WriteXml overload accepts any other name.
 */
using Calranex.Ucs.Core;
using System.Xml;
using System.Web;

namespace Calranex.Zalvero
{
	public class ConfigResolveParent : ExternalMethod
	{
		/// <summary>
		/// These are the capitalised and lower-case forms of the inHierarchical flag. The setter
		/// stores whatever string it is given.
		/// </summary>
		public const string IN_HIERARCHICAL_NO = "No";
		public const string IN_HIERARCHICAL_YES = "Yes";
		public const string IN_HIERARCHICAL_FALSE = "false";
		public const string _IN_HIERARCHICAL_NO = "no";
		public const string IN_HIERARCHICAL_TRUE = "true";
		public const string _IN_HIERARCHICAL_YES = "yes";

		private string cookie;
		private string dn;
		private string inHierarchical;
		private ConfigConfig outConfig;

		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
		{
			// The new object carries only the error code, the description, and response set to the
			// lower-case yes constant.
			return new ConfigResolveParent(){errorCode = errorCode, errorDescr = errorDescr, response = _IN_HIERARCHICAL_YES};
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

		public ConfigConfig OutConfig
		{
			get
			{
				return this.outConfig;
			}
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "configResolveParent", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			w.WriteStartElement(localName);
			if ( this.cookie != null )
			{
				w.WriteAttributeString("cookie", this.cookie);
			}
			if ( this.dn != null )
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if ( this.inHierarchical != null )
			{
				w.WriteAttributeString("inHierarchical", this.inHierarchical);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			bool skip;
			// This is taken before MoveToNextAttribute, since IsEmptyElement is false on an
			// attribute node. An empty element has no children, so the method returns right after
			// its attributes.
			bool  Empty = (r.IsEmptyElement);
			this.SetHandle(handle);
			while ( r.MoveToNextAttribute() )
			{
				switch (r.Name)
				{
					case "cookie":
						this.cookie = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "errorCode":
						this.errorCode = XmlConvert.ToUInt32(r.Value);
						break;
					case "errorDescr":
						this.errorDescr = r.Value;
						break;
					case "invocationResult":
						this.invocationResult = r.Value;
						break;
					case "response":
						this.response = r.Value;
						break;
				}
			}
			if (Empty) return;
			skip = false;
			// With skip set, the loop examines the node that Skip already moved to instead of
			// reading past it.
			while ( skip || r.Read() )
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				skip = false;
				if (r.NodeType != XmlNodeType.Element)  continue;
				string flag = r.Name;
				string gag = flag;
				if ( gag != null && gag == "outConfig" )
				{
					if(this.outConfig == null) this.outConfig = new ConfigConfig();
					this.outConfig.LoadFromXml(r, handle);
				}
				else
				{
					r.Skip();
					skip = true;
				}
			}
		}
	}
}
