namespace Calranex.Fenvezo {
	using System.Linq;
	using System.Xml;
	using System.Runtime.CompilerServices;
	using System.Security.AccessControl;
	using System.Web;
	using System.IO;
	using System.Net; 
	using System.Net.Sockets; 
	using System.Security.Authentication;
	using Calranex.Ucs;
	using Calranex.Ucs.Core;

public class EquipmentClone : Calranex.Ucs.Core.ExternalMethod{
	public const string IN_HIERARCHICAL_FALSE = "false";
	public const string IN_HIERARCHICAL_NO = "no";
	public const string IN_HIERARCHICAL_TRUE = "true";
	public const string IN_HIERARCHICAL_YES = "yes";
	private string cookie;
	private string dn;
	private string inChassisProfileName;
	private string inHierarchical;
	private string inTargetOrg;
	private ConfigConfig outConfig;
	
	/// <summary>
	/// Builds a separate instance that carries only the error fields, so the request object that
	/// failed stays unchanged.
	/// </summary>
	public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
		return new EquipmentClone () {
			errorCode = errorCode,
			errorDescr = errorDescr,
			response = IN_HIERARCHICAL_YES
		};
    }
 	
	public string Cookie {
		get {
			return cookie;
		}
	
		set {
			this.cookie = value;
		}
	}

 	
	public string Dn {
		get {
			return dn;
		}
	
		set {
			this.dn = value;
		}
	}

 	
	public string InChassisProfileName {
		get {
			return inChassisProfileName;
		}
	
		set {
			this.inChassisProfileName = value;
		}
	}

 	
	public string InHierarchical {
		get {
			return inHierarchical;
		}
	
		set {
			this.inHierarchical = value;
		}
	}

 	
	public string InTargetOrg {
		get {
			return inTargetOrg;
		}
	
		set {
			this.inTargetOrg = value;
		}
	}

 	
	public ConfigConfig OutConfig {
		get {
			return outConfig;
		}
	}

		
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
        WriteXml(w, "equipmentClone", option);
    }
    
	
	/// <summary>
	/// Only non-null request attributes are written, so an unset input is left out of the XML
	/// instead of being sent as an empty value.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
		w.WriteStartElement(localName);
		if (this.cookie != null) {
			w.WriteAttributeString("cookie", this.cookie);
		}
		if (this.dn != null) {
			w.WriteAttributeString("dn", this.dn);
		}
		if (this.inChassisProfileName != null) {
			w.WriteAttributeString("inChassisProfileName", this.inChassisProfileName);
		}
		if (this.inHierarchical != null) {
			w.WriteAttributeString("inHierarchical", this.inHierarchical);
		}
		if (this.inTargetOrg != null) {
			w.WriteAttributeString("inTargetOrg", this.inTargetOrg);
		}
			this.childWriteXml(w, option);
			w.WriteEndElement();
    }
 
	/// <summary>
	/// Reads the reply; the input attributes other than cookie and dn are not read back, and
	/// outConfig is filled from a child element.
	/// </summary>
	public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
		// Read before the attributes are walked, because MoveToNextAttribute moves the reader off
		// the element node and IsEmptyElement no longer applies.
		bool inDone = r.IsEmptyElement;
		SetHandle(handle);
		while (r.MoveToNextAttribute()) {
			switch (r.Name) {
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
		if (!inDone) {
			bool skipped = false;
			// After Skip the reader already stands on the next node, so the loop must not call
			// Read again; without the skipped flag one sibling would be lost.
			while (skipped || r.Read()) {
				skipped = false;
				// The first EndElement reached at this depth closes this element, because children
				// are consumed by their own load or by Skip.
				if (r.NodeType == XmlNodeType.EndElement) {
					break;
				}
				if (r.NodeType == XmlNodeType.Element) {
					switch (r.Name) {
						case "outConfig":
							// A repeated outConfig element loads into the same instance rather
							// than replacing it.
							if (outConfig == null) {
								outConfig = new ConfigConfig();
							}
							outConfig.LoadFromXml(r, handle);
							break;
						default:
							r.Skip();
							skipped = true;
							break;
					}
				}
			}
		}
	}
}
}
