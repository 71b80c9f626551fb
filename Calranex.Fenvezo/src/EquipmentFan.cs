using System;
using System.Collections.Generic;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Managed object written and read as the XML element "equipmentFan". It holds the properties that
    /// callers read besides dn, rn and status; every other attribute is kept in XtraProperty.
    /// </summary>
    public class EquipmentFan : FenvezoManagedObject
    {
        private uint id;
        private string model;
        private string revision;
        private string serial;
        private string vendor;

        /// <summary>
        /// Property Id
        /// </summary>
        public uint Id
        {
            get { return id; }
        }

        /// <summary>
        /// Property Model
        /// </summary>
        public string Model
        {
            get { return model; }
        }

        /// <summary>
        /// Property Revision
        /// </summary>
        public string Revision
        {
            get { return revision; }
        }

        /// <summary>
        /// Property Serial
        /// </summary>
        public string Serial
        {
            get { return serial; }
        }

        /// <summary>
        /// Property Vendor
        /// </summary>
        public string Vendor
        {
            get { return vendor; }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "equipmentFan", option);
        }

        /// <summary>
        /// The properties of this class are read-only, so they are written only with
        /// WriteXmlOption.All; dn, rn, status and the extra properties follow their dirty bits.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (WriteXmlOption.Dirty == option && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & FLD_MASK0_DN))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("model", this.model);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("revision", this.revision);
            }
            if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & FLD_MASK0_RN))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("serial", this.serial);
            }
            if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & FLD_MASK0_STATUS))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("vendor", this.vendor);
            }
            if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & FLD_MASK0_XTRAPROPERTY))
            {
                foreach (KeyValuePair<string, string> kvp in this.xtraProperty)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(kvp.Key), kvp.Value);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "revision":
                            this.revision = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "serial":
                            this.serial = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                        default:
                            this.xtraProperty[CoreUtils.FirstCharUpper(r.Name)] = r.Value;
                            break;
                    }
                }
                catch (FormatException)
                {
                    // A value that does not parse as its type is kept as an extra property.
                    this.xtraProperty[CoreUtils.FirstCharUpper(r.Name)] = r.Value;
                }
                catch (OverflowException)
                {
                    this.xtraProperty[CoreUtils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                if (XmlNodeType.EndElement == r.NodeType)
                {
                    return;
                }
                if (XmlNodeType.Element == r.NodeType)
                {
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
    }
}
