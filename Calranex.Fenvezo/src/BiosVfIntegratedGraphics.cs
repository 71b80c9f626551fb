/*
 * Models one BIOS setting for integrated graphics as a managed object read from and written back
 * to XML. LoadFromXml copies known attributes into fields, stores unknown or unparsable ones in
 * xtraProperty, and turns nested elements into child objects through ClassFactory. WriteXml writes
 * the element, its attributes and its children, and under the Dirty option limits the output by
 * the dirtyMask0 bits. The setters for ChildAction and VpIntegratedGraphics set those bits.
 * MarkDirty sets every bit.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    using System.Xml.XPath;

    public class BiosVfIntegratedGraphics : FenvezoManagedObject
    {
        // Fields
        public static string[] AccessPrivilege;
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        private string childAction;
        /// <summary>
        /// 0x3f covers bits 0x01, 0x02, 0x04, 0x08, 0x10 and 0x20, every bit that WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0 = 0x3f;
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        /// <summary>
        /// For example, if the mask was 0 and only VpIntegratedGraphics is then set, the mask
        /// becomes 0x20 and a Dirty write carries just that one guarded attribute.
        /// </summary>
        private const uint FLD_MASK0_VPINTEGRATEDGRAPHICS = 0x20;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta PropAclMeta;
        private ulong propAcl;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        private string sacl;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        private string supportedByDefault;
        public const string VP_INTEGRATED_GRAPHICS_DISABLED = "disabled";
        public const string VP_INTEGRATED_GRAPHICS_ENABLED = "enabled";
        public const string VP_INTEGRATED_GRAPHICS_PLATFORM_DEFAULT = "platform-default";
        public const string VP_INTEGRATED_GRAPHICS_PLATFORM_RECOMMENDED = "platform-recommended";
        public static readonly UcsPropertyMeta VpIntegratedGraphicsMeta;
        private string vpIntegratedGraphics;

        // Methods
        static BiosVfIntegratedGraphics()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // Example: "mod,cascade" fits this pattern as two comma-joined tokens.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            string[] strArray = new string[] { "no", "yes" };
            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, strArray, new string[] { "0-4294967295" });
            // The accepted values repeat the VP_INTEGRATED_GRAPHICS constants, but the setter
            // stores any string it receives.
            string[] strArray2 = new string[] { "disabled", "enabled", "platform-default", "platform-recommended" };
            VpIntegratedGraphicsMeta = new UcsPropertyMeta("VpIntegratedGraphics", "vpIntegratedGraphics", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, strArray2, new string[] { "0-4294967295" });
            // The seven descriptors passed here are the same static instances exposed as the *Meta
            // fields.
            Meta = new UcsMoMeta("BiosVfIntegratedGraphics", "biosVfIntegratedGraphics", "Integrated-Graphics", _VersionMeta.Version311e, UcsMoMeta.AccessType.ReadWrite, new string[0], new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpIntegratedGraphicsMeta });
            // The same six privileges that Meta already holds.
            AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        }

        public BiosVfIntegratedGraphics()
        {
        }

        public void AddChild(ManagedObject mo)
        {
            // An object that is not a UcsBase makes this cast throw InvalidCastException.
            base.child.Add((UcsBase) mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // The flag must be saved now: once MoveToNextAttribute runs, the reader is on an
            // attribute and IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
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

                        case "propAcl":
                            // XmlConvert rejects signs, text and values above ulong.MaxValue, so
                            // such input takes the catch path.
                            this.propAcl = XmlConvert.ToUInt64(r.Value);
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

                        case "supportedByDefault":
                            this.supportedByDefault = r.Value;
                            break;

                        case "vpIntegratedGraphics":
                            this.vpIntegratedGraphics = r.Value;
                            break;

                        default:
                            // The name is stored with an upper-case first letter so WriteXml's
                            // lower-casing restores the name as it was received.
                            base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // The attribute is kept as text rather than lost when its field cannot be set.
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children or end tag, so reading further would run into
            // the parent's nodes.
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
                    string name = r.Name;
                    // ClassFactory picks the child's type from the element name; the child then
                    // reads its own attributes and subtree from the same reader and handle.
                    UcsBase item = ClassFactory.CreateObject(name);
                    base.child.Add(item);
                    item.LoadFromXml(r, handle);
                }
            }
        }

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so all six bits end up set.
            this.dirtyMask0 = FLD_MASK0;
        }

        public static string MakeRn()
        {
            // Matches the rn stored in Meta.
            return "Integrated-Graphics";
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "biosVfIntegratedGraphics", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // IsDirty decides whether anything is written at all under the Dirty option.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Guarded attributes follow one rule: always written unless the option is Dirty, and
            // then only if their bit is set.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10L) != 0L))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1L) != 0L))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // These read-only fields have no dirty bit, so Dirty and any option other than All
            // leave them out.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2L) != 0L))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4L) != 0L))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x20L) != 0L))
            {
                w.WriteAttributeString("vpIntegratedGraphics", this.vpIntegratedGraphics);
            }
            // One bit, 0x08, covers every extra attribute together; no setter here sets it, so in
            // this class only MarkDirty brings them into a Dirty write.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8L) != 0L))
            {
                foreach (string str in base.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(str), base.xtraProperty[str]);
                }
            }
            // Children are nested inside this element and written with the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        // Properties
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Even an unchanged value sets bit 0x10, so a Dirty write then includes
                // childAction.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public ulong PropAcl
        {
            get
            {
                return this.propAcl;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string SupportedByDefault
        {
            get
            {
                return this.supportedByDefault;
            }
        }

        public string VpIntegratedGraphics
        {
            get
            {
                return this.vpIntegratedGraphics;
            }
            set
            {
                // The value is not checked against the four listed strings before it is stored and
                // marked dirty.
                this.dirtyMask0 |= FLD_MASK0_VPINTEGRATEDGRAPHICS;
                this.vpIntegratedGraphics = value;
            }
        }
    }
}
