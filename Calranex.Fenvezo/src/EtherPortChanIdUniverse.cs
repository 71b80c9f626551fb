/*
 * Models a read-only managed object with the fixed relative name pchanid-universe and moves its
 * state to and from XML. Its Meta lists EtherPortChanIdElem, and LoadFromXml builds any nested
 * elements as children through ClassFactory. The ChildAction setter sets a bit in dirtyMask0, and
 * WriteXml checks that bit when asked for DirtyOnly output. Loading assigns fields directly and
 * sets no dirty bits.
 */
namespace Calranex.Fenvezo
{
    using System;
    using Calranex.Ucs.Core;
    using System.Xml;

    public class EtherPortChanIdUniverse : FenvezoManagedObject
    {
        /// <summary>
        /// Used internally - do not change or delete.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x00000010U;
        /// <summary>
        /// All five dirty bits: 0x01 dn, 0x02 rn, 0x04 status, 0x08 extra properties and 0x10
        /// ChildAction; there is no Id bit, since this object has no Id.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000001FU;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {  }, new string[] { @"0-4294967295" }
        );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {  }, new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// Accepts up to five comma-separated values from none, del, mod, addchild and cascade, for
        /// example "mod,cascade".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { @"0-4294967295" }
        );

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Counter, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" }
        );

        /// <summary>
        /// EtherPortChanIdElem is the one class name in the array that the element's own Meta
        /// leaves empty.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EtherPortChanIdUniverse", "etherPortChanIdUniverse", "pchanid-universe", _VersionMeta.Version201m, UcsMoMeta.AccessType.ReadOnly, new string[] {"EtherPortChanIdElem"}, new string[] { "read-only" }, new UcsPropertyMeta[] {DnMeta, RnMeta, SaclMeta, StatusMeta});

        private string childAction;

        private string sacl;

        public static string[] AccessPrivilege = new string[] { "read-only", };

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so the next DirtyOnly write emits every attribute that has
            // a bit.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                // The bit is set even when the new value equals the old one.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for an object that does not derive from
            // UcsBase.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            this.WriteXml(w, "etherPortChanIdUniverse", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // A clean object writes nothing under DirtyOnly, not even its children.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            if (option != WriteXmlOption.DirtyOnly || (0U != (this.dirtyMask0 & FLD_MASK0_CHILDACTION)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.DirtyOnly || (0U != (this.dirtyMask0 & 0x00000001U)))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option != WriteXmlOption.DirtyOnly || (0U != (this.dirtyMask0 & 0x00000002U)))
            {
                w.WriteAttributeString("rn", this.rn);
            }

            // sacl has no dirty bit and is written only under AllConfig.
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.DirtyOnly || (0U != (this.dirtyMask0 & 0x00000004U)))
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option != WriteXmlOption.DirtyOnly || (0U != (this.dirtyMask0 & 0x00000008U)))
            {
                // Keys are lowered at the first letter, reversing the upper-casing done in
                // LoadFromXml.
                foreach (string xtraProp in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), this.xtraProperty[xtraProp]);
                }
            }

            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Read before MoveToNextAttribute moves the reader off the element node, after which
            // IsEmptyElement no longer reports on the element.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);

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
                            // Unknown attributes are kept under an upper-cased first letter so
                            // WriteXml can emit them again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(System.Exception e)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            UcsBase mo;
            // An empty element has no end tag, so reading on would consume the parent's nodes.
            if (isEmptyElement)
            {
                return;
            }

            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // The first end tag reached here belongs to this element, because each child's
                    // LoadFromXml reads its own content.
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The class comes from the element name, so each nested element is added as a
                    // child and loaded with the same handle.
                    mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            // Takes no arguments because the relative name is the constant in Meta's naming
            // pattern.
            return "pchanid-universe";
        }
    }
}
