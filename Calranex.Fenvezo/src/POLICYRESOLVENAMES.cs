using System.Xml;
using System.Diagnostics.CodeAnalysis;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// This method is used to get name of the policies.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
    public class PolicyResolveNames : ExternalMethod
    {
		private string cookie;
		private string inClientConnectorDn;
		private string inContext;
		private FilterFilter inFilter;
		private string inPolicyType;
		private ConfigSet outPolicyNames;

		/// <summary>
		/// This builds a new response object holding only the error, with response set to "yes";
		/// the request fields are not copied.
		/// </summary>
		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
			PolicyResolveNames resp = new PolicyResolveNames();
			resp.errorCode = errorCode;
			resp.errorDescr = errorDescr;
			resp.response = "yes";
			return resp;
		}

		/// <summary>
		/// User cookie for the method
		/// </summary>
		public string Cookie {
			get {
				return cookie;
			}
			set {
				cookie = value;
			}
		}

		/// <summary>
		/// The DN of the client connector used to resolve this method
		/// </summary>
		public string InClientConnectorDn {
			get {
				return inClientConnectorDn;
			}
			set {
				inClientConnectorDn = value;
			}
		}

		/// <summary>
		/// Optional context in which the input filter runs
		/// </summary>
		public string InContext {
			get {
				return inContext;
			}
			set {
				inContext = value;
			}
		}

		/// <summary>
		/// Filter for specifying which managed objects to return. Currently, only first operand is checked. When no filter is specified, all policies in policy manager will be generated. <linklist>
		/// <para>List of attribute properties which are applicable for address and protection groups in FENVEZO are explained below. </para>
		/// <item>1.<see cref="PolicySecurity.Source"/></item>
		/// <item>2.<see cref="PolicyPsu.Source"/></item>
		/// </linklist>
		/// </summary>
		public FilterFilter InFilter {
			get {
				return inFilter;
			}
			set {
				inFilter = value;
			}
		}

		/// <summary>
		/// Optional policy type filter for specifying which type of policies to return.
		/// </summary>
		public string InPolicyType {
			get {
				return inPolicyType;
			}
			set {
				inPolicyType = value;
			}
		}

		/// <summary>
		/// List of policy names, which are relecant in this context
		/// </summary>
		public ConfigSet OutPolicyNames {
			get {
				return outPolicyNames;
			}
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option =WriteXmlOption.All) {
	        WriteXml(w, "policyResolveNames", option);
		}

		/// <summary>
		/// Only non-null inputs are written, so leaving a property null leaves its attribute out
		/// instead of writing it empty.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option =WriteXmlOption.All) {
			w.WriteStartElement(localName);
			if (cookie != null) {
				w.WriteAttributeString("cookie", cookie);
			}
			if (inClientConnectorDn != null) {
				w.WriteAttributeString("inClientConnectorDn", inClientConnectorDn);
			}
			if (inContext != null) {
				w.WriteAttributeString("inContext", inContext);
			}
			if (inPolicyType != null) {
				w.WriteAttributeString("inPolicyType", inPolicyType);
			}
			// The filter is written as a nested element named inFilter, after all attributes;
			// XmlWriter needs attributes before any child content.
			if (inFilter != null) {
				inFilter.WriteXml(w, "inFilter", option);
			}

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
			// Captured before the attribute loop, because moving to the attributes leaves the
			// element node.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute()) {
				switch (r.Name) {
				case "cookie":
					cookie = r.Value;
					break;
				// XmlConvert throws on a value that is not a valid uint; this loop has no try
				// block, so the load fails.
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
				// Request attributes that the server echoes back, other than cookie, are ignored.
				default:
					break;
				}
			}
            if (!isEmpty)
            {
                // Skip already leaves the reader on the next node, so calling Read again would
                // step past that node; skipRead prevents this.
                bool skipRead = false;
                while (skipRead || r.Read())
                {// while there are still XML elements
                    if (r.NodeType == XmlNodeType.EndElement)
                    {// </PolicyResolveNames>
                        return;
                    }
                    skipRead = false;
                    if (r.NodeType == XmlNodeType.Element)
                    {// found nested XML element, set it to its respective managed object
                        switch (r.Name)
                        {
                            case "outPolicyNames":
                                // A repeated outPolicyNames element loads into the same ConfigSet
                                // instead of replacing it.
                                if (outPolicyNames == null)
                                    outPolicyNames = new ConfigSet();
                                outPolicyNames.LoadFromXml(r, handle);
                                break;
                            default:
                                r.Skip(); skipRead = true;
                                break; // unknown element
                        }
                    }
                }
            }
		}
    }
}
