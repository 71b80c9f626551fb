/*
 * Holds the NMI-on-PERR parameter as a managed object that is read from an XML element, tracks
 * changed attributes, and writes itself back as XML. LoadFromXml copies known attributes into
 * fields, keeps any other attribute in xtraProperty, and creates nested objects through
 * ClassFactory; WriteXml emits those attributes followed by the nested objects. The
 * VpAssertNMIOnPERR setter and MarkDirty mark bits in dirtyMask0, and WriteXml consults those bits
 * in DirtyOnly mode. Loading writes fields directly, not through the setter, so it sets no dirty
 * bits itself.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using System.Security.Permissions;
    using System.Xml;
    using System.Xml.XPath;

    public class BiosVfAssertNMIOnPERR : ZalveroManagedObject
    {
        public const string VP_ASSERT_NMION_PERR_DISABLED = "Disabled";
        public const string VP_ASSERT_NMION_PERR_ENABLED = "Enabled";
        /// <summary>
        /// These lowercase forms exist alongside the capitalized ones, and the metadata accepts
        /// both casings, so callers comparing values must allow for either.
        /// </summary>
        public const string _VP_ASSERT_NMION_PERR_DISABLED = "disabled";
        public const string _VP_ASSERT_NMION_PERR_ENABLED = "enabled";
        public const string VP_ASSERT_NMION_PERR_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// 0x10 flags vpAssertNMIOnPERR; FLD_MASK0 (0x1f) is the union of the bits WriteXml checks:
        /// 1 dn, 2 rn, 4 status, 8 extra properties, 0x10 this value.
        /// </summary>
        private const uint FLD_MASK0_VPASSERTNMIONPERR = 0x10;
        private const uint FLD_MASK0 = 0x1f;
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Lists five allowed values: both casings of Disabled/Enabled plus "platform-default". The
        /// setter does not validate against them.
        /// </summary>
        public static readonly UcsPropertyMeta VpAssertNMIOnPERRMeta = new UcsPropertyMeta("VpAssertNMIOnPERR", "vpAssertNMIOnPERR", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The relative name "Assert-NMI-on-PERR" matches MakeRn. The three privileges are the same
        /// as in AccessPrivilege, in a different order.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfAssertNMIOnPERR", "biosVfAssertNMIOnPERR", "Assert-NMI-on-PERR", _VersionMeta.Version151f, UcsMoMeta.AccessType.AndParent, new string[0], new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpAssertNMIOnPERRMeta });
        public static readonly UcsMoMeta ModularMeta = BiosVfAssertNMIOnPERRModular.Meta;
        private string childAction;
        private string vpAssertNMIOnPERR;
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

        /// <summary>
        /// Setting every bit makes a later DirtyOnly write behave like a full write of all
        /// attributes and extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 0x1f;
        }

        /// <summary>
        /// No setter: the value comes only from LoadFromXml and is written back only in Normal
        /// mode.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string VpAssertNMIOnPERR
        {
            get
            {
                return this.vpAssertNMIOnPERR;
            }
            set
            {
                // The bit is set on every assignment, including a repeat of the current value or
                // null, so a DirtyOnly write will carry the attribute.
                this.dirtyMask0 |= 0x10;
                this.vpAssertNMIOnPERR = value;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException if mo is not a UcsBase.
            this.child.Add((UcsBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "biosVfAssertNMIOnPERR", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // A DirtyOnly write of a clean object produces no element at all. Otherwise each
            // attribute is checked against its bit. For example, with mask 0x10 after setting only
            // VpAssertNMIOnPERR, the element carries just vpAssertNMIOnPERR, followed by its
            // children.
            if ((option == WriteXmlOption.DirtyOnly) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Only Normal mode writes childAction; DirtyOnly and any other option omit it.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & 0x10) != 0))
            {
                w.WriteAttributeString("vpAssertNMIOnPERR", this.vpAssertNMIOnPERR);
            }
            // One bit, 8, covers every extra property. Names stored capitalized on load are
            // lowered back here, so "someAttr" kept as "SomeAttr" returns as "someAttr".
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & 8) != 0))
            {
                foreach (string str in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                }
            }
            // Writes the nested objects before the end tag, so they appear inside this element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because the reader reports IsEmptyElement
            // as false while positioned on an attribute. For an empty element the content loop
            // must not run.
            bool readLevelUp = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    string name;
                    if ((name = r.Name) != null)
                    {
                        switch (name)
                        {
                            case "childAction":
                                this.childAction = r.Value;
                                continue;
                            case "dn":
                                this.dn = r.Value;
                                continue;
                            case "rn":
                                this.rn = r.Value;
                                continue;
                            case "status":
                                this.status = r.Value;
                                continue;
                            case "vpAssertNMIOnPERR":
                                this.vpAssertNMIOnPERR = r.Value;
                                continue;
                        }
                    }
                    // An attribute that matched no case is preserved with an upper-case first
                    // letter, for WriteXml to emit again.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!readLevelUp)
            {
                // Consumes nodes up to this element's end tag. Each nested element is built by
                // ClassFactory from its name and the handle's ModelType (the default when handle
                // is null), appended to child, and loads its own subtree; other node kinds are
                // ignored.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        UcsBase item = ClassFactory.CreateObject(r.Name, (handle != null) ? ((ZalveroHandle) handle).ModelType : default(ModelType));
                        this.child.Add(item);
                        item.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Gives the same relative name as Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "Assert-NMI-on-PERR";
        }
    }
}
