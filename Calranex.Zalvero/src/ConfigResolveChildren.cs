/*
 * Builds a request element with classId, cookie, inDn and inHierarchical attributes, and reads
 * back a reply. The reply's attributes fill cookie, dn and the inherited error and result fields,
 * and its outConfigs child becomes a ConfigSet. The caller sets the request fields and WriteXml
 * writes them out. Dn and OutConfigs have no setters and are filled only by LoadFromXml, so they
 * stay null until a reply has been loaded.
 */
using Calranex.Ucs.Core;
using System.Xml;
using System.Web;

namespace Calranex.Zalvero
{
	public class ConfigResolveChildren : ExternalMethod
	{
		/// <summary>
		/// These are the accepted spellings for the inHierarchical attribute, in capitalised and
		/// lower-case forms. Nothing here checks that InHierarchical holds one of them.
		/// </summary>
		public const string IN_HIERARCHICAL_NO = "No";
		public const string IN_HIERARCHICAL_YES = "Yes";
		public const string IN_HIERARCHICAL_FALSE = "false";
		public const string _IN_HIERARCHICAL_NO = "no";
		public const string IN_HIERARCHICAL_TRUE = "true";
		public const string _IN_HIERARCHICAL_YES = "yes";

		private string classId;
		private string cookie;
		private string dn;
		private string inDn;
		private string inHierarchical;
		private ConfigSet outConfigs;

		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
		{
			// Returns a new instance instead of changing this one, with response set to the
			// lower-case yes constant.
			return new ConfigResolveChildren(){errorCode = errorCode, errorDescr = errorDescr, response = _IN_HIERARCHICAL_YES};
		}

		public string ClassId
		{
			get
			{
				return this.classId;
			}
			set
			{
				this.classId = value;
			}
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
		}

		public string InDn
		{
			get
			{
				return this.inDn;
			}
			set
			{
				this.inDn = value;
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

		public ConfigSet OutConfigs
		{
			get
			{
				return this.outConfigs;
			}
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "configResolveChildren", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			w.WriteStartElement(localName);
			// Null fields are left out of the element, but an empty string is still written as an
			// empty attribute.
			if ( this.classId != null )
			{
				w.WriteAttributeString("classId", this.classId);
			}
			if ( this.cookie != null )
			{
				w.WriteAttributeString("cookie", this.cookie);
			}
			if ( this.inDn != null )
			{
				w.WriteAttributeString("inDn", this.inDn);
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
			// This is read before the attribute walk, because once the reader sits on an
			// attribute, IsEmptyElement no longer describes the element.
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
			// r.Skip already leaves the reader on the node after the skipped subtree, so skip
			// bypasses the next Read. Without it, that node would be passed over unseen.
			while ( skip || r.Read() )
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				skip = false;
				if (r.NodeType != XmlNodeType.Element)  continue;
				string flag = r.Name;
				string gag = flag;
				if ( gag != null && gag == "outConfigs" )
				{
					if(this.outConfigs == null) this.outConfigs = new ConfigSet();
					this.outConfigs.LoadFromXml(r, handle, null);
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
