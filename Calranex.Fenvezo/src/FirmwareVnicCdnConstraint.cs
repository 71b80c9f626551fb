/*
 * Represents one vNIC CDN constraint record, named by its Type value, and reads and writes it as
 * an XML element with nested children. The ChildAction and Type setters record changes as bits in
 * dirtyMask0, which WriteXml uses to write only the changed attributes under DirtyOnly.
 * LoadFromXml fills fields straight from attributes without setting dirty bits, moves unknown or
 * failing attributes into xtraProperty, and builds children through ClassFactory. The dn, rn,
 * status, child and xtraProperty members belong to the base class and are shared with it.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Data object for a vNIC CDN constraint, addressed by "constraint-vnic-cdn-[Type]". The
    /// minimum BIOS and GARVILIA versions come only from the server.
    /// </summary>
    public class FirmwareVnicCdnConstraint : FenvezoManagedObject
    {
        /// <summary>
        /// Bit 0x10 tracks childAction and 0x20 tracks type, while the inherited bits 1, 2, 4 and 8
        /// cover dn, rn, status and extra attributes. Together they give FLD_MASK0 = 0x3f.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_TYPE = 0x20u;
        private const uint FLD_MASK0 = 0x3fu;

        /// <summary>
        /// Meta lists all seven property metas, and each one names the property and its attribute
        /// and marks it ReadOnly, ReadWrite or Naming. Keep that list, the fields, LoadFromXml and
        /// WriteXml in step.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        public static readonly UcsPropertyMeta MinBiosVersionMeta = new UcsPropertyMeta("MinBiosVersion", "minBiosVersion", typeof(string),_VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        public static readonly UcsPropertyMeta MinGarviliaVersionMeta = new UcsPropertyMeta("MinGarviliaVersion", "minGarviliaVersion", typeof(string),_VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Sacl allows up to five comma-separated words drawn from none, del, mod, addchild and
        /// cascade, for example "none,cascade".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string),_VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Status allows up to four comma-separated words drawn from removed, created, modified and
        /// deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Type is the Naming property, and its value replaces [Type] in the rn pattern declared by
        /// Meta.
        /// </summary>
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string),_VersionMeta.Version224a, UcsPropertyMeta.AccessType.Naming, 1, 510, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareVnicCdnConstraint", "firmwareVnicCdnConstraint", "constraint-vnic-cdn-[Type]", _VersionMeta.Version224a, UcsMoMeta.AccessType.Create, new string[] {},
            new string[] {""},
            new UcsPropertyMeta[] { DnMeta, MinBiosVersionMeta, MinGarviliaVersionMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta }
        );

        /// <summary>
        /// LoadFromXml sets these fields without going through the setters, so a freshly loaded
        /// object carries no dirty bits from them.
        /// </summary>
        private string childAction;
        private string minBiosVersion;
        private string minGarviliaVersion;
        private string sacl;
        private string type;

        public static string[] AccessPrivilege =  {""};

        /// <summary>
        /// MarkDirty assigns the full mask 0x3f rather than adding to it, so every tracked
        /// attribute counts as changed afterwards.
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
        /// The version properties expose server values only: they have no setter and no dirty bit,
        /// and they are written only under AllConfig.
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

        public string Type
        {
            get { return this.type; }
            set { dirtyMask0 |= FLD_MASK0_TYPE; this.type = value; }
        }

        /// <summary>
        /// The cast to UcsBase throws for any other object type. Children added here are written by
        /// childWriteXml after this element's attributes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.AllConfig)
        {
            WriteXml(w, "firmwareVnicCdnConstraint", option);
        }

        /// <summary>
        /// Nothing is emitted under DirtyOnly when IsDirty reports false. Otherwise the element is
        /// written with its attributes, its children and its end tag, in that order.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.AllConfig)
        {
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Under DirtyOnly, only flagged attributes are written. AllConfig writes all of them,
            // and any other option writes everything except the read-only ones. For example, after
            // setting only Type (mask 0x20), DirtyOnly writes just type.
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
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_TYPE) != 0))
            {
                w.WriteAttributeString("type", this.type);
            }
            // Extra attributes are written back with a lowercase first letter, which undoes the
            // capitalisation applied when they were loaded.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 8u) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // The empty-element flag must be read while the reader is still on the element,
            // because on an attribute node IsEmptyElement is false.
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
                        case "type":
                            this.type = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are stored under a capitalised name, for
                            // example "extraFlag" becomes "ExtraFlag".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from a case is caught, and the raw attribute text is kept as
                    // an extra property instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element ends here, since there is no content or end tag to read.
            if (isEmpty) return;
            while (r.Read())
            {
                // A nested child's LoadFromXml stops at that child's end tag, so an end tag
                // reached here belongs to this element and ends the loop.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // ClassFactory builds the child type from the element name. The child is
                    // appended and then loaded recursively with the same handle.
                    UcsBase o = ClassFactory.CreateObject(r.Name);
                    this.child.Add(o);
                    o.LoadFromXml(r, handle);                    
                }
            }
        }

        public static string MakeRn(string type)
        {
            // For type "foo" this returns "constraint-vnic-cdn-foo", which matches the rn pattern
            // in Meta.
            return String.Format("constraint-vnic-cdn-{0}", type);
        }
    }

}
