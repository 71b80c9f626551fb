/*
 * Holds the memory sparing mode BIOS setting as a managed object that moves to and from XML.
 * LoadFromXml sets fields from the element's attributes without marking anything dirty, keeps
 * unknown attributes in xtraProperty, then recursively loads nested elements as child objects. The
 * VpSparingMode setter and MarkDirty set bits in dirtyMask0, which WriteXml checks in Dirty mode
 * so that only those attributes are written. The static constructor records three allowed values
 * and the fixed rn in the metadata.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    using System.Xml;

    public class BiosVfSparingMode : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpSparingModeMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        private string childAction;
        public const string VP_SPARING_MODE_DIMM_SPARING = "dimm-sparing";
        public const string VP_SPARING_MODE_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SPARING_MODE_RANK_SPARING = "rank-sparing";
        private string vpSparingMode = null;
        /// <summary>
        /// Bit 0x10 for the sparing mode; 0x1, 0x2, 0x4 and 0x8 are dn, rn, status and the extra
        /// properties.
        /// </summary>
        private const uint FLD_MASK0_VPSPARINGMODE = (uint)0x10;
        private const uint FLD_MASK0 = (uint)0x1f;

        public override void MarkDirty()
        {
            // Sets all five bits at once, e.g. so that a later Dirty write emits dn, rn, status,
            // the sparing mode and every extra attribute.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction { get { return this.childAction; } }
        public string VpSparingMode
        {
            get
            {
                return this.vpSparingMode;
            }
            set
            {
                // Assigning the same value again still marks it dirty, and values outside the
                // three VP_ constants are stored unchecked.
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_VPSPARINGMODE;
                this.vpSparingMode = value;
            }
        }
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "biosVfSparingMode", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Nothing is written for a clean object in Dirty mode, so its children are left out as
            // well.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // childAction is written only in All mode; other non-Dirty options write the rest of
            // the attributes without consulting the mask.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)0x1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)0x2) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)0x4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VPSPARINGMODE) != 0)
            {
                w.WriteAttributeString("vpSparingMode", this.vpSparingMode);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)0x8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Must run before WriteEndElement so that children nest inside this element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before the attribute loop, since IsEmptyElement is false while the
            // reader sits on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            UcsBase child;
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
						    childAction = r.Value;
						    break;
                        case "dn":
                            this.dn = r.Value; // type: string
                            break;
                        case "rn":
                            this.rn = r.Value; // type: string
                            break;
                        case "status":
                            this.status = r.Value; // type: string
                            break;
                        case "vpSparingMode":
                            this.vpSparingMode = r.Value; // type: string
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any attribute whose handling throws is kept in xtraProperty instead, under
                    // its upper-cased name.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // For a self-closing element there is no content to read and the reader stays where it
            // is.
            if (isEmptyElement) return;
            while (r.Read())
            {
                // The first EndElement reached is this element's own, because each child's
                // LoadFromXml consumes its subtree before the loop continues.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The model type comes from the handle as a ZalveroHandle, or
                    // ModelType.Classic when no handle is given.
                    child = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Classic);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            // Same fixed rn as in Meta.
            return "Sparing-Mode";
        }

        public static string[] AccessPrivilege = { "admin", "user", "read-only" };
        public BiosVfSparingMode()
        {
        }

        static BiosVfSparingMode()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Implicit, 0u, 255u, null, new string[] { }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Implicit, 0u, 255u, null, new string[] { }, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
            // The value list holds the three VP_ constants; Dn and Rn use 0u and 255u where this
            // property and Status pass null.
            VpSparingModeMeta = new UcsPropertyMeta("VpSparingMode", "vpSparingMode", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { VP_SPARING_MODE_DIMM_SPARING, VP_SPARING_MODE_PLATFORM_DEFAULT, VP_SPARING_MODE_RANK_SPARING }, new string[] { "0-4294967295" });
            Meta = new UcsMoMeta("BiosVfSparingMode", "biosVfSparingMode", "Sparing-Mode", _VersionMeta.Version151f, UcsMoMeta.AccessType.Modular, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpSparingModeMeta });
            // Reading BiosVfSparingModeModular.Meta here makes that class initialize before this
            // constructor finishes.
            ModularMeta = BiosVfSparingModeModular.Meta;
        }
    }
}
