/*
 * Represents a "not" filter element that holds child filters and round-trips them through XML.
 * WriteXml writes only the element and its children, with no attributes. LoadFromXml ignores all
 * attributes, loads child elements whose tag names are filter kinds, and skips any other element.
 */
#pragma warning disable 1591


namespace Calranex.Zalvero {
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography;
using Calranex.Ucs.Core;

public class NotFilter : AbstractFilter {

#region Managed Object Generated Section
#region Properties
#endregion Properties
public void AddChild(AbstractFilter mo) {
    child.Add(mo); 
}
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
    WriteXml(w, "not", option);
}
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    w.WriteStartElement(localName);
    childWriteXml(w, option);
    w.WriteEndElement();
}
public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
    bool isEmptyElement = r.IsEmptyElement;
    SetHandle(handle);
    // Steps past every attribute without storing any.
    while (r.MoveToNextAttribute()) {
    }
    if (isEmptyElement) {
        return;
    }
    // r.Skip() already leaves the reader on the node after the skipped element. The next pass must
    // examine that node without calling Read first, or it would be passed over too.
    var skipRead = false;
    while (skipRead || r.Read()) {
        if (r.NodeType == XmlNodeType.EndElement) {
            return;
        }
        skipRead = false;
        if (r.NodeType == XmlNodeType.Element) {
            // The accepted tags include "not", "and" and "or", so nested filters load recursively
            // through their own LoadFromXml.
            switch (r.Name) {
                case "abstractFilter":
                case "allbits":
                case "and":
                case "anybit":
                case "bw":
                case "eq":
                case "ge":
                case "gt":
                case "le":
                case "lt":
                case "ne":
                case "not":
                case "or":
                case "wcard":
                var child = ClassFactory.CreateObject(r.Name, (handle != null)? ((ZalveroHandle)handle).ModelType : default(ModelType)) as UcsBase;
                this.child.Add(child);
                child.LoadFromXml(r, handle);
                break;
                
                default:
                    r.Skip();
                    skipRead = true;
                    break;
            }
        }
    }
}
#endregion Managed Object Generated Section
}
}
#pragma warning restore 1591
