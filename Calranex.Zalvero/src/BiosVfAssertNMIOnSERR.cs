/*
 * Holds the NMI-on-SERR parameter as a managed object that is loaded from an XML element, records
 * which attributes changed, and serializes itself back to XML. LoadFromXml fills the known fields
 * from attributes, stores the rest in xtraProperty, and instantiates nested elements through
 * ClassFactory; WriteXml outputs those attributes and then the nested objects. The
 * VpAssertNMIOnSERR setter and MarkDirty set bits in dirtyMask0, which WriteXml uses in DirtyOnly
 * mode to pick attributes. Loading assigns fields directly, so it marks nothing dirty itself.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using System.Security.Permissions;
    using System.Xml;
    using System.Xml.XPath;

    public class BiosVfAssertNMIOnSERR : ZalveroManagedObject
    {
        public const string VP_ASSERT_NMION_SERR_DISABLED = "Disabled";
        public const string VP_ASSERT_NMION_SERR_ENABLED = "Enabled";
        /// <summary>
        /// The metadata accepts these lowercase spellings as well as the capitalized ones, so a
        /// stored value may be in either casing.
        /// </summary>
        public const string _VP_ASSERT_NMION_SERR_DISABLED = "disabled";
        public const string _VP_ASSERT_NMION_SERR_ENABLED = "enabled";
        public const string VP_ASSERT_NMION_SERR_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// 0x10 marks vpAssertNMIOnSERR; FLD_MASK0 (0x1f) joins all bits WriteXml checks: 1 dn, 2
        /// rn, 4 status, 8 extra properties, 0x10 this value.
        /// </summary>
        private const uint FLD_MASK0_VPASSERTNMIONSERR = 0x10;
        private const uint FLD_MASK0 = 0x1f;
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Five allowed values: Disabled/Enabled in both casings and "platform-default"; the setter
        /// accepts any string regardless.
        /// </summary>
        public static readonly UcsPropertyMeta VpAssertNMIOnSERRMeta = new UcsPropertyMeta("VpAssertNMIOnSERR", "vpAssertNMIOnSERR", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Its relative name "Assert-NMI-on-SERR" is also what MakeRn returns, and its three
        /// privileges are those of AccessPrivilege in another order.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfAssertNMIOnSERR", "biosVfAssertNMIOnSERR", "Assert-NMI-on-SERR", _VersionMeta.Version151f, UcsMoMeta.AccessType.AndParent, new string[0], new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpAssertNMIOnSERRMeta });
        public static readonly UcsMoMeta ModularMeta = BiosVfAssertNMIOnSERRModular.Meta;
        private string childAction;
        private string vpAssertNMIOnSERR;
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

        /// <summary>
        /// Turning on every bit means the next DirtyOnly write outputs all attributes and extra
        /// properties.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 0x1f;
        }

        /// <summary>
        /// Has no setter; only LoadFromXml assigns childAction, and only a Normal write emits it.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string VpAssertNMIOnSERR
        {
            get
            {
                return this.vpAssertNMIOnSERR;
            }
            set
            {
                // Any assignment sets the bit, even the same value or null, so vpAssertNMIOnSERR
                // will be in the next DirtyOnly write.
                this.dirtyMask0 |= 0x10;
                this.vpAssertNMIOnSERR = value;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // Raises InvalidCastException when mo is not a UcsBase.
            this.child.Add((UcsBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "biosVfAssertNMIOnSERR", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // In DirtyOnly mode a clean object emits nothing, not even an empty element. Otherwise
            // attributes are filtered by bit. For example, if only VpAssertNMIOnSERR was set (mask
            // 0x10), the element holds vpAssertNMIOnSERR alone, then its children.
            if ((option == WriteXmlOption.DirtyOnly) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // childAction appears only in Normal mode; DirtyOnly and other options leave it out.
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
                w.WriteAttributeString("vpAssertNMIOnSERR", this.vpAssertNMIOnSERR);
            }
            // The extra properties share bit 8 and are written all together. Their keys,
            // capitalized on load, are lowered again here, so an attribute "otherAttr" comes back
            // out as "otherAttr".
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & 8) != 0))
            {
                foreach (string str in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                }
            }
            // Nested objects are written before the closing tag, so they stay inside this element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Taken before the attribute loop, because on an attribute node IsEmptyElement is
            // false. When the element is empty, reading content would run past it, so the loop
            // below is skipped.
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
                            case "vpAssertNMIOnSERR":
                                this.vpAssertNMIOnSERR = r.Value;
                                continue;
                        }
                    }
                    // Unrecognized attributes are kept with a capitalized first letter, so they
                    // survive a load and write round trip.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!readLevelUp)
            {
                // Advances to this element's end tag. Each nested element is built by ClassFactory
                // from its name and the handle's ModelType (the default when no handle is given),
                // stored in child, and loads its own subtree; other node kinds are skipped.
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
        /// Matches the relative name declared in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "Assert-NMI-on-SERR";
        }
    }
}
