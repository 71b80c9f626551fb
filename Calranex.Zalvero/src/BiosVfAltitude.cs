/*
 * Holds one altitude parameter as a managed object that is filled from an XML element, remembers
 * which attributes changed, and writes itself back out as XML. LoadFromXml assigns fields directly
 * from attributes, keeps unknown attributes in xtraProperty, and builds child objects through
 * ClassFactory. WriteXml emits the same attributes and then the children. The VpAltitude setter
 * and MarkDirty set bits in dirtyMask0, which WriteXml reads in DirtyOnly mode to choose the
 * attributes to write; loading bypasses the setter, so it sets no dirty bits itself.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using System.Security.Permissions;
    using System.Xml;
    using System.Xml.XPath;

    public class BiosVfAltitude : ZalveroManagedObject
    {
        public const string VP_ALTITUDE_1500_M = "1500-m";
        public const string VP_ALTITUDE_300_M = "300-m";
        public const string VP_ALTITUDE_3000_M = "3000-m";
        public const string VP_ALTITUDE_900_M = "900-m";
        public const string VP_ALTITUDE_AUTO = "auto";
        public const string VP_ALTITUDE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// Bit 0x10 flags vpAltitude; FLD_MASK0 (0x1f) covers the five bits WriteXml tests: 1 dn, 2
        /// rn, 4 status, 8 extra properties, 0x10 vpAltitude.
        /// </summary>
        private const uint FLD_MASK0_VPALTITUDE = 0x10;
        private const uint FLD_MASK0 = 0x1f;
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The allowed values are the same strings as the VP_ALTITUDE_ constants; the VpAltitude
        /// setter does not check a value against this list.
        /// </summary>
        public static readonly UcsPropertyMeta VpAltitudeMeta = new UcsPropertyMeta("VpAltitude", "vpAltitude", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "1500-m", "300-m", "3000-m", "900-m", "auto", "platform-default" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The relative name "Altitude-Param" is the string MakeRn returns, and the privilege list
        /// holds only "admin", as AccessPrivilege does.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfAltitude", "biosVfAltitude", "Altitude-Param", _VersionMeta.Version151f, UcsMoMeta.AccessType.AndParent, new string[0], new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpAltitudeMeta });
        public static readonly UcsMoMeta ModularMeta = BiosVfAltitudeModular.Meta;
        private string childAction;
        private string vpAltitude;
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Sets all five bits, so the next DirtyOnly write emits every attribute, including the
        /// extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 0x1f;
        }

        /// <summary>
        /// Read-only here: childAction is assigned only by LoadFromXml and is written back only in
        /// Normal mode.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string VpAltitude
        {
            get
            {
                return this.vpAltitude;
            }
            set
            {
                // Each assignment sets bit 0x10, even if the value is unchanged or null, so the
                // next DirtyOnly write includes vpAltitude.
                this.dirtyMask0 |= 0x10;
                this.vpAltitude = value;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase.
            this.child.Add((UcsBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "biosVfAltitude", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // In DirtyOnly mode, a clean object writes nothing, not even an empty element.
            // Otherwise each attribute is gated by its bit. For example, after only VpAltitude is
            // set (mask 0x10), a DirtyOnly write yields the element with vpAltitude alone, then
            // the children.
            if ((option == WriteXmlOption.DirtyOnly) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // childAction is written only for Normal, never for DirtyOnly or any other option.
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
                w.WriteAttributeString("vpAltitude", this.vpAltitude);
            }
            // Bit 8 gates all extra properties together. Keys stored with FirstCharUpper on load
            // are turned back by FirstCharLower, so an unknown attribute "fooBar" kept as "FooBar"
            // is written as "fooBar".
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & 8) != 0))
            {
                foreach (string str in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                }
            }
            // Children go inside this element, so this call must come before WriteEndElement.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before MoveToNextAttribute, because once the reader sits on an attribute
            // IsEmptyElement reports false. An empty element has no content, so the child loop
            // below is skipped for it.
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
                            case "vpAltitude":
                                this.vpAltitude = r.Value;
                                continue;
                        }
                    }
                    // Any attribute not matched above is kept under its name with the first letter
                    // raised, so WriteXml can emit it again.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!readLevelUp)
            {
                // Reads until this element's end tag and skips text and other node kinds. Each
                // child element is made by ClassFactory from its name and the handle's ModelType
                // (the default ModelType when handle is null), added to child, and then loads its
                // own subtree.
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
        /// Returns the same relative name as the one given in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "Altitude-Param";
        }
    }
}
