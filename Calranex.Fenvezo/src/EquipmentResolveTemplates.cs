/*
 * Models one request and response exchange for resolving templates. The caller sets cookie, dn and
 * the in* inputs, and WriteXml sends only those that are not null, with the filter as a nested
 * element. LoadFromXml reads back the response attributes and the outConfigs child. ErrorResponse
 * builds a separate response object that carries only an error.
 */
namespace Calranex.Fenvezo
{
using System;
using System.Xml;

using Calranex.Ucs.Core;

public class EquipmentResolveTemplates : ExternalMethod {
    /// <summary>
    /// Accepted string values for the three inputs; the setters and WriteXml pass any string
    /// through unchecked.
    /// </summary>
    public const string IN_EXCLUDE_IF_BOUND_FALSE = "false";
    public const string IN_EXCLUDE_IF_BOUND_NO = "no";
    public const string IN_EXCLUDE_IF_BOUND_TRUE = "true";
    public const string IN_EXCLUDE_IF_BOUND_YES = "yes";
    public const string IN_HIERARCHICAL_FALSE = "false";
    public const string IN_HIERARCHICAL_NO = "no";
    public const string IN_HIERARCHICAL_TRUE = "true";
    public const string IN_HIERARCHICAL_YES = "yes";
    public const string IN_TYPE_ALL = "all";
    public const string IN_TYPE_INITIAL_TEMPLATE = "initial-template";
    public const string IN_TYPE_UPDATING_TEMPLATE = "updating-template";

    /// <summary>
    /// Returns a new object that carries only the error fields and response "yes"; it copies none
    /// of this object's inputs.
    /// </summary>
    public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
        EquipmentResolveTemplates errorObj = new EquipmentResolveTemplates();
        errorObj.errorCode = errorCode;
        errorObj.errorDescr = errorDescr;
        errorObj.response = "yes";

        return errorObj;
    }

    private string cookie;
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

    private string dn;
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

    private string inExcludeIfBound;
    public string InExcludeIfBound
    {
        get
        {
            return this.inExcludeIfBound;
        }
        set
        {
            this.inExcludeIfBound = value;
        }
    }

    private FilterFilter inFilter;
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

    private string inHierarchical;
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

    private string inType;
    public string InType
    {
        get
        {
            return this.inType;
        }
        set
        {
            this.inType = value;
        }
    }

    /// <summary>
    /// There is no setter, so outConfigs is filled only when a response is loaded.
    /// </summary>
    private ConfigMap outConfigs;
    public ConfigMap OutConfigs
    {
        get
        {
            return this.outConfigs;
        }
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {
        this.WriteXml(w, "equipmentResolveTemplates", option);
    }

    /// <summary>
    /// Attributes are written whenever they are not null, whatever the option; the option only
    /// reaches the filter and the children.
    /// </summary>
    public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.Default) {
        w.WriteStartElement(localName);
        if (this.Cookie != null)
        {
            w.WriteAttributeString("cookie", this.Cookie);
        }

        if (this.Dn != null)
        {
            w.WriteAttributeString("dn", this.Dn);
        }

        if (this.InExcludeIfBound != null)
        {
            w.WriteAttributeString("inExcludeIfBound", this.InExcludeIfBound);
        }

        if (this.InHierarchical != null)
        {
            w.WriteAttributeString("inHierarchical", this.InHierarchical);
        }

        if (this.InType != null)
        {
            w.WriteAttributeString("inType", this.InType);
        }

        if (this.InFilter != null)
        {
            // The filter is written as a nested element named inFilter, not as an attribute.
            this.InFilter.WriteXml(w, "inFilter", option);
        }
        base.childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
        bool crumbs = r.IsEmptyElement;

        base.SetHandle(handle);

        // Only response attributes are read; in* values are never loaded back, and attributes not
        // listed here are dropped.
        while (r.MoveToNextAttribute()) {
            switch (r.Name) {
                case "cookie":
                    this.cookie = r.Value;
                    break;
                case "dn":
                    this.dn = r.Value;
                    break;
                case "errorCode":
                    // XmlConvert.ToUInt32 throws for a value that is not a valid unsigned 32-bit
                    // number, and nothing here catches it.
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
        if (crumbs) {
            return;
        }
        // XmlReader.Skip already moves to the next node, so the loop must test that node before it
        // calls Read again; otherwise one node would be lost.
        bool skip = false;

        while (skip || r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            skip = false;
            if (r.NodeType == XmlNodeType.Element) {
                switch (r.Name) {
                    case "outConfigs":
                        // An existing map is reused, so a second outConfigs element loads into the
                        // same ConfigMap.
                        if (this.outConfigs == null) {
                            this.outConfigs = new ConfigMap();
                        }
                        this.outConfigs.LoadFromXml(r, handle);
                        break;
                    default:
                        {
                            // Any other child element is skipped together with its whole subtree.
                            r.Skip();
                            skip = true;
                        }
                        break;
                }
            }
        }
    }
} // End of EquipmentResolveTemplates class
} // End of namespace Calranex.Fenvezo
