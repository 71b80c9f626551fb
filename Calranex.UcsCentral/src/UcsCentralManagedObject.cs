using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.UcsCentral
{
    /// <summary>
    /// Base of the UcsCentral managed objects. The server's attributes other than dn, rn and status
    /// are kept in XtraProperty under their names with the first letter raised (operState is kept as
    /// OperState); the typed properties of the classes read and write that same dictionary, so an
    /// object read from the server and one built by a cmdlet are written back the same way.
    /// </summary>
    public class UcsCentralManagedObject : ManagedObject
    {
        // The element name of the class in the XML API, for example topSystem.
        private readonly string xmlTag;

        public UcsCentralManagedObject(string xmlTag)
        {
            this.xmlTag = xmlTag;
        }

        /// <summary>
        /// The name of the UcsCentral this object was read from; null for an object built locally.
        /// </summary>
        public string UcsCentral
        {
            get { return this.Ucs; }
        }

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// The value of the server attribute behind a typed property, or null when the server sent
        /// none.
        /// </summary>
        protected string GetXtra(string propertyName)
        {
            string value;
            return xtraProperty.TryGetValue(propertyName, out value) ? value : null;
        }

        protected void SetXtra(string propertyName, string value)
        {
            dirtyMask0 |= FLD_MASK0_XTRAPROPERTY;
            xtraProperty[propertyName] = value;
        }

        protected ulong GetXtraULong(string propertyName)
        {
            ulong value;
            return ulong.TryParse(GetXtra(propertyName), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        protected void SetXtraULong(string propertyName, ulong value)
        {
            SetXtra(propertyName, value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Reads dn, rn and status and keeps every other attribute in XtraProperty; child elements
        /// are created through the ClassFactory.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        this.xtraProperty[CoreUtils.FirstCharUpper(r.Name)] = r.Value;
                        break;
                }
            }
            if (isEmptyElement)
            {
                return;
            }
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase c = ClassFactory.CreateObject(r.Name);
                    this.child.Add(c);
                    c.LoadFromXml(r, handle);
                }
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, xmlTag, option);
        }

        /// <summary>
        /// Writes dn, rn and status where set, then every kept attribute under its XML name
        /// (OperState is written as operState), then the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            if (dn != null)
                w.WriteAttributeString("dn", dn);
            if (rn != null)
                w.WriteAttributeString("rn", rn);
            if (status != null)
                w.WriteAttributeString("status", status);
            foreach (KeyValuePair<string, string> attribute in xtraProperty)
            {
                if (attribute.Value != null)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(attribute.Key), attribute.Value);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
    }
}
