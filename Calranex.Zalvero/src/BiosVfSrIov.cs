/*
 * Holds the SR-IOV setting as one string property beside dn, rn and status, and converts the
 * object to and from XML. Reading assigns fields straight from attributes, parks unrecognized
 * attributes in xtraProperty, and recursively builds child elements through ClassFactory. Writing
 * mirrors that, but in Dirty mode it sends only attributes whose bit is set in dirtyMask0. The
 * VpSrIov setter raises the bit for its own field, and MarkDirty raises all of them.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    // Single Root IO Virtualization
    public class BiosVfSrIov : ZalveroManagedObject 
    {
        /// <summary>
        /// Accepted spellings come in capitalized and lower-case forms, plus platform-default;
        /// VpSrIovMeta lists the same five.
        /// </summary>
        public const string VP_SR_IOV_DISABLED = "Disabled";
        public const string VP_SR_IOV_ENABLED = "Enabled";
        public const string _VP_SR_IOV_DISABLED = "disabled";
        public const string _VP_SR_IOV_ENABLED = "enabled";
        public const string VP_SR_IOV_PLATFORM_DEFAULT = "platform-default";

        /// <summary>
        /// All four descriptors are typed string with ROMutable access; only dn and rn get the 0
        /// and 255 arguments.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ROMutable, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ROMutable, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ROMutable, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta VpSrIovMeta = new UcsPropertyMeta("VpSrIov", "vpSrIov", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ROMutable, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });

        /// <summary>
        /// sr-iov is the rn string that MakeRn also returns.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfSrIov", "biosVfSrIov", "sr-iov", _VersionMeta.Version151f, UcsMoMeta.AccessType.Create, new string[] { }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpSrIovMeta });

        public static readonly UcsMoMeta ModularMeta = BiosVfSrIovModular.Meta;
        
        private string childAction;
        /// <summary>
        /// Backing field for VpSrIov; LoadFromXml writes it directly, so loading leaves the dirty
        /// bit untouched.
        /// </summary>
        private string vpSrIov;
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Sets the mask to 0x1F, so every tracked attribute, the extras included, counts as
        /// changed.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public string VpSrIov
        {
            get
            {
                return vpSrIov;
            }
            set
            {
                // ORs in 0x10 so earlier dirty bits survive; assigning the same value again still
                // marks it changed.
                dirtyMask0 |= FLD_MASK0_VPSRIOV;
                vpSrIov = value;
            }
        }
        /// <summary>
        /// 0x1u &lt;&lt; 0x4 equals 0x10, the highest of the five bits in FLD_MASK0.
        /// </summary>
        private const uint FLD_MASK0_VPSRIOV = 0x1u << 0x4;
        private const uint FLD_MASK0 = 0x1 | 0x2 | 0x4 | 0x8 | 0x10;

        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            WriteXml(w, "biosVfSrIov", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // A Dirty write that finds the object clean emits nothing, children included; IsDirty
            // comes from the base class.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // childAction goes out only with AllConfig; any other option omits it.
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Outside Dirty mode every check below passes; inside it, the bit for each attribute
            // decides.
            if (option != WriteXmlOption.Dirty || ((0x1u & dirtyMask0) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option != WriteXmlOption.Dirty || ((0x1u << 1 & dirtyMask0) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }

            if (option != WriteXmlOption.Dirty || ((0x1u << 2 & dirtyMask0) != 0))
            {
                w.WriteAttributeString("status", status);
            }

            if (option != WriteXmlOption.Dirty || ((FLD_MASK0_VPSRIOV & dirtyMask0) != 0))
            {
                w.WriteAttributeString("vpSrIov", vpSrIov);
            }
            // Bit 3 gates every extra attribute at once, and in non-Dirty modes all of them are
            // written.
            if (option != WriteXmlOption.Dirty || (((0x1u << 3) & dirtyMask0) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Nested children are serialized before the end tag so they land inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Taken before MoveToNextAttribute, because on an attribute node IsEmptyElement
            // reports false.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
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
                            dn = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "vpSrIov":
                            vpSrIov = r.Value;
                            break;
                        // Any attribute without its own field lands here with its first letter
                        // upper-cased, ready for WriteXml to lower it again.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children to read, so loading stops after its
            // attributes.
            if (empty)
            {
                return;
            }
            // Walks nested nodes until this element's closing tag, skipping all but elements.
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
                // ClassFactory picks the class from the tag name and the model type from the
                // handle, or Classic without one. The child then consumes its own subtree.
                UcsBase child1 = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Classic);
                child.Add(child1);
                child1.LoadFromXml(r, handle);
            }
        }
        /// <summary>
        /// Returns the same rn string given to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "sr-iov";
        }
    }
}
