/*
 * Models an object holding a single settable format string, exchanged as an iqnpoolFormat XML
 * element whose rn is format- followed by that string. LoadFromXml reads attributes into fields
 * and recurses into children through ClassFactory. WriteXml writes the fields back under the All
 * or Dirty rules. The Format and ChildAction setters record changes in the dirty mask that
 * WriteXml reads.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class IqnpoolFormat : FenvezoManagedObject
    {        
        /// <summary>
        /// Bits 1, 2, 4 and 8 are the dn, rn, status and extra-property bits tested in WriteXml.
        /// This class adds 16 for childAction and 32 for format, and 63 sets all six.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_FORMAT = 32u;
        private const uint FLD_MASK0 = 63u;
        
        public new static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FormatMeta;
        public new static readonly UcsPropertyMeta RnMeta;
        public new static readonly UcsPropertyMeta SaclMeta;
        public new static readonly UcsPropertyMeta StatusMeta;
        
        public new static readonly UcsMoMeta Meta;

        private string childAction;
        private string format;
        private string sacl;

        /// <summary>
        /// Sets all six bits so a Dirty write sends every tracked attribute, including after a
        /// load, which bypasses the setters.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = IqnpoolFormat.FLD_MASK0;
        }

        /// <summary>
        /// The setter marks bit 16 so Dirty writes include childAction.
        /// </summary>
        protected internal new string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                this.dirtyMask0 |= IqnpoolFormat.FLD_MASK0_CHILDACTION;
            }
        }


        /// <summary>
        /// Format also determines the rn through MakeRn. The setter marks bit 32 and does not
        /// validate the value.
        /// </summary>
        public string Format
        {
            get
            {
                return this.format;
            }
            set
            {
                this.format = value;
                this.dirtyMask0 |= IqnpoolFormat.FLD_MASK0_FORMAT;
            }
        }


        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }


        /// <summary>
        /// The same privilege list is passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        public IqnpoolFormat() 
		{
		}

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "iqnpoolFormat", option);
        }

        /// <summary>
        /// A clean object under Dirty produces no element. Sacl is written only under All, and the
        /// other attributes are written under any option but Dirty or when their bit is set.
        /// Setting only Format makes a Dirty write emit just the format attribute, plus children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & IqnpoolFormat.FLD_MASK0_CHILDACTION) != 0))
                w.WriteAttributeString("childAction", this.childAction);
            
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0))
                w.WriteAttributeString("dn", this.dn);
            
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & IqnpoolFormat.FLD_MASK0_FORMAT) != 0))
                w.WriteAttributeString("format", this.format);
            
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0))
                w.WriteAttributeString("rn", this.rn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0))
                w.WriteAttributeString("status", this.status);
            
            // Extra attributes go out as a group under bit 8, with their first letter lowered
            // back.
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0))
            {
                foreach (string p in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(p), this.xtraProperty[p]);
                }
            }

            childWriteXml(w, option);

            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before the attribute loop moves the reader off the element node.
            bool empty = r.IsEmptyElement;

            SetHandle(handle);

            // All known attributes here are strings, so they are copied unparsed. Unknown names go
            // to xtraProperty under an upper-cased first letter.
            while (r.MoveToNextAttribute())
            {                
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "format":
                            this.format = r.Value;
                            break;

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "sacl":
                            this.sacl = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has nothing after its attributes to read.
            if (empty)
            {
                return;
            }

            // Loads each child element recursively by tag name. The loop relies on children
            // consuming their own end tags, so the EndElement it stops on belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                UcsBase u = ClassFactory.CreateObject(r.Name);
                child.Add(u);
                u.LoadFromXml(r, handle);
            }
        }
        
        /// <summary>
        /// Must match the format-[Format] pattern in Meta: MakeRn("x") returns format-x.
        /// </summary>
        public static string MakeRn(string format)
        {
            return string.Format("format-{0}", format);
        }

        static IqnpoolFormat()
        {
            UcsPropertyMeta _dn = DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            // Format is ReadWrite and, like Name in the address type, takes the numbers 1 and 510
            // where dn takes 0 and 256.
            UcsPropertyMeta _format = FormatMeta = new UcsPropertyMeta("Format", "format", typeof(System.String), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 1, 510, null, new string[] {  }, new string[] { "0-4294967295" });
            UcsPropertyMeta _rn = RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            UcsPropertyMeta _sacl = SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            UcsPropertyMeta _status = StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadCreate, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

// Class descriptor with rn pattern format-[Format], ReadOnly class access and the admin privilege.
Meta = new UcsMoMeta("IqnpoolFormat", "iqnpoolFormat", "format-[Format]", _VersionMeta.Version201m, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin" },
				new UcsPropertyMeta[] { _dn, _format, _rn, _sacl, _status }
);
        }
    }
}
