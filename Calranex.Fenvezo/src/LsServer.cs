using System;
using System.Collections.Generic;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Managed object written and read as the XML element "lsServer". It holds the properties that
    /// callers read besides dn, rn and status; every other attribute is kept in XtraProperty.
    /// </summary>
    public class LsServer : FenvezoManagedObject
    {
        private string name;
        private string pnDn;

        /// <summary>
        /// Property Name
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Property PnDn
        /// </summary>
        public string PnDn
        {
            get { return pnDn; }
        }

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PnDnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;

        static LsServer()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[0]);
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[0]);
            PnDnMeta = new UcsPropertyMeta("PnDn", "pnDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[0]);
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[0]);
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[0]);
            Meta = new UcsMoMeta("LsServer", "lsServer", "ls-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[0], new string[0],
                new UcsPropertyMeta[] { DnMeta, NameMeta, PnDnMeta, RnMeta, StatusMeta });
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "lsServer", option);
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
                w.WriteAttributeString("name", this.name);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("pnDn", this.pnDn);
            }
            if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & FLD_MASK0_RN))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & FLD_MASK0_STATUS))
            {
                w.WriteAttributeString("status", this.status);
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
                        case "name":
                            this.name = r.Value;
                            break;
                        case "pnDn":
                            this.pnDn = r.Value;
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
