/*
 * Represents one VIC slot constraint record and converts it to and from XML attributes plus nested
 * child elements. Each setter ORs a bit into dirtyMask0, and WriteXml reads those bits to decide
 * which attributes to emit when asked for changed values only. LoadFromXml assigns fields
 * directly, without the setters, so loading sets no dirty bits. Unknown attributes and failed
 * assignments are kept in xtraProperty, and nested elements become child objects, so both are
 * written back. The dn, rn and status fields and the child list come from the base class and are
 * used alongside the fields declared here.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Data object for a VIC slot constraint, addressed by the rn "constraint-vic-slot-[VicSlot]".
    /// The server supplies the minimum BIOS and GARVILIA versions, which are read-only here.
    /// </summary>
    public class FirmwareVicSlotConstraint : FenvezoManagedObject
    {
        /// <summary>
        /// Bits 0x10 and 0x20 are set by this class's setters, while WriteXml tests bits 1, 2, 4
        /// and 8 for dn, rn, status and extra attributes. FLD_MASK0 is the union of all six:
        /// 1+2+4+8+0x10+0x20 = 0x3f. A new tracked property needs a free bit, a wider mask, a
        /// setter and a WriteXml branch.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_VICSLOT = 0x20u;
        private const uint FLD_MASK0 = 0x3fu;

        /// <summary>
        /// Each property meta records the property name, its XML attribute name, its type and its
        /// access kind. Meta collects all seven, so a new property needs an entry there as well as
        /// a field, a LoadFromXml case and a WriteXml branch.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        public static readonly UcsPropertyMeta MinBiosVersionMeta = new UcsPropertyMeta("MinBiosVersion", "minBiosVersion", typeof(string),_VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        public static readonly UcsPropertyMeta MinGarviliaVersionMeta = new UcsPropertyMeta("MinGarviliaVersion", "minGarviliaVersion", typeof(string),_VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Sacl accepts a comma-separated list of at most five of none, del, mod, addchild and
        /// cascade, such as "del,mod", or an empty value.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string),_VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Status is the one read-write property here and takes up to four comma-separated words
        /// from removed, created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// VicSlot is the only Naming property, and its value fills the [VicSlot] placeholder in
        /// the rn pattern that Meta declares.
        /// </summary>
        public static readonly UcsPropertyMeta VicSlotMeta = new UcsPropertyMeta("VicSlot", "vicSlot", typeof(string),_VersionMeta.Version227b, UcsPropertyMeta.AccessType.Naming, 1, 510, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareVicSlotConstraint", "firmwareVicSlotConstraint", "constraint-vic-slot-[VicSlot]", _VersionMeta.Version227b, UcsMoMeta.AccessType.Create, new string[] {},
            new string[] {""},
            new UcsPropertyMeta[] { DnMeta, MinBiosVersionMeta, MinGarviliaVersionMeta, RnMeta, SaclMeta, StatusMeta, VicSlotMeta }
        );

        /// <summary>
        /// These fields are written only by LoadFromXml and the setters. Because LoadFromXml
        /// bypasses the setters, values that come from the server never count as changes.
        /// </summary>
        private string childAction;
        private string minBiosVersion;
        private string minGarviliaVersion;
        private string sacl;
        private string vicSlot;

        public static string[] AccessPrivilege =  {""};

        /// <summary>
        /// MarkDirty overwrites the mask instead of ORing into it, so a later DirtyOnly write emits
        /// every tracked attribute: childAction, dn, rn, status, vicSlot and extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return this.childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value; }
        }

        /// <summary>
        /// The read-only properties have no setter and no dirty bit. Their values arrive only from
        /// XML and are written back only under AllConfig.
        /// </summary>
        public string MinBiosVersion
        {
            get { return this.minBiosVersion; }
        }

        public string MinGarviliaVersion
        {
            get { return this.minGarviliaVersion; }
        }

        public string Sacl
        {
            get { return this.sacl; }
        }

        public string VicSlot
        {
            get { return this.vicSlot; }
            set { dirtyMask0 |= FLD_MASK0_VICSLOT; this.vicSlot = value; }
        }

        /// <summary>
        /// The argument is cast to UcsBase, so an object of any other type throws
        /// InvalidCastException here. Added children are written by childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.AllConfig)
        {
            // The element name matches the XML name in Meta, so output produced here can be read
            // back by LoadFromXml.
            WriteXml(w, "firmwareVicSlotConstraint", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.AllConfig)
        {
            // Under DirtyOnly with nothing dirty, nothing is written, not even an empty element.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Under DirtyOnly, an attribute is written only when its bit is set. Under AllConfig,
            // every attribute is written. Any other option writes the naming and writable ones but
            // skips the read-only ones. For example, after only VicSlot is set the mask is 0x20,
            // so DirtyOnly emits vicSlot and the children.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("minBiosVersion", this.minBiosVersion);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("minGarviliaVersion", this.minGarviliaVersion);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 2u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_VICSLOT) != 0))
            {
                w.WriteAttributeString("vicSlot", this.vicSlot);
            }
            // Extra attributes share bit 8. Their names were capitalised on load and are lowered
            // again here, so "fooBar" is stored as "FooBar" and written back as "fooBar".
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 8u) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, before its end tag, using the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement is read before moving through attributes, because it reports false
            // once the reader sits on an attribute. Without this early read, an empty element
            // would fall into the child loop and consume the nodes of its siblings.
            bool isEmpty = r.IsEmptyElement;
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
                        case "minBiosVersion":
                            this.minBiosVersion = r.Value;
                            break;
                        case "minGarviliaVersion":
                            this.minGarviliaVersion = r.Value;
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
                        case "vicSlot":
                            this.vicSlot = r.Value;
                            break;
                        default:
                            // Attributes this class does not know are kept rather than dropped, so
                            // they can be written out again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If a branch throws, the raw text is stored as an extra property under the
                    // capitalised attribute name.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no children and no end tag to consume.
            if (isEmpty) return;
            while (r.Read())
            {
                // Each nested LoadFromXml call stops at its own end tag, so the end tag met at
                // this level closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The child type is resolved from the element name. The child is added to the
                    // list before it loads, and it receives the same handle.
                    UcsBase o = ClassFactory.CreateObject(r.Name);
                    this.child.Add(o);
                    o.LoadFromXml(r, handle);                    
                }
            }
        }

        public static string MakeRn(string vicSlot)
        {
            // For vicSlot "3" this gives "constraint-vic-slot-3". A null value is formatted as an
            // empty string, giving "constraint-vic-slot-".
            return String.Format("constraint-vic-slot-{0}", vicSlot);
        }
    }

}
