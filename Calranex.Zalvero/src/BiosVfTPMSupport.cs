/*
 * Carries the TPM support choice as a string property beside dn, rn and status, and serializes the
 * object as a biosVfTPMSupport XML element. LoadFromXml takes values from attributes without
 * touching dirtyMask0, keeps unknown attributes in xtraProperty, and loads nested elements as
 * children created by ClassFactory. WriteXml writes the same data back. With the Dirty option it
 * filters attributes by the bits in dirtyMask0, which the VpTPMSupport setter and MarkDirty raise.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    /**
	Trusted Platform Module (TPM)
    */
    public class BiosVfTPMSupport : ZalveroManagedObject 
    {
        /// <summary>
        /// The five strings match the allowed list in VpTPMSupportMeta, both letter cases included.
        /// </summary>
        public const string VP_TPMSUPPORT_DISABLED = "Disabled";
        public const string VP_TPMSUPPORT_ENABLED = "Enabled";
        public const string _VP_TPMSUPPORT_DISABLED = "disabled";
        public const string _VP_TPMSUPPORT_ENABLED = "enabled";
        public const string VP_TPMSUPPORT_PLATFORM_DEFAULT = "platform-default";

        /// <summary>
        /// Descriptors for the three shared attributes and vpTPMSupport. The status list admits the
        /// empty string as well as the named states.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ROMutable, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ROMutable, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ROMutable, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta VpTPMSupportMeta = new UcsPropertyMeta("VpTPMSupport", "vpTPMSupport", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ROMutable, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class metadata links the element name biosVfTPMSupport and the rn string TPM-Support to
        /// the four descriptors.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfTPMSupport", "biosVfTPMSupport", "TPM-Support", _VersionMeta.Version151f, UcsMoMeta.AccessType.Create, new string[] { }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpTPMSupportMeta });

        /// <summary>
        /// Exposes the Meta of the Modular counterpart class.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = BiosVfTPMSupportModular.Meta;
        
        /// <summary>
        /// childAction has no setter here; it comes only from XML and goes out only on AllConfig
        /// writes.
        /// </summary>
        private string childAction;
        private string vpTPMSupport;
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Replaces the mask with 0x1F rather than ORing into it, raising all five tracked bits.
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
        public string VpTPMSupport
        {
            get
            {
                return vpTPMSupport;
            }
            set
            {
                // Raising only bit 4 means a Dirty write after this call sends vpTPMSupport but
                // not dn, rn, status or the extras, unless their bits were already set.
                dirtyMask0 |= FLD_MASK0_VPTPMSUPPORT;
                vpTPMSupport = value;
            }
        }
        private const uint FLD_MASK0_VPTPMSUPPORT = 0x1u << 0x4;
        /// <summary>
        /// 0x1|0x2|0x4|0x8|0x10 = 0x1F: bit 0 dn, bit 1 rn, bit 2 status, bit 3 extras, bit 4
        /// vpTPMSupport.
        /// </summary>
        private const uint FLD_MASK0 = 0x1 | 0x2 | 0x4 | 0x8 | 0x10;

        /// <summary>
        /// Throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            WriteXml(w, "biosVfTPMSupport", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // Dirty mode writes nothing at all for a clean object, so its subtree is dropped too.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // With option Dirty and dirtyMask0 = 0x10, this check and the rn and status checks
            // fail, and only vpTPMSupport is written.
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

            if (option != WriteXmlOption.Dirty || ((FLD_MASK0_VPTPMSUPPORT & dirtyMask0) != 0))
            {
                w.WriteAttributeString("vpTPMSupport", vpTPMSupport);
            }
            // Extras are written together under bit 3, with each key's first letter lowered back
            // to the attribute form.
            if (option != WriteXmlOption.Dirty || (((0x1u << 3) & dirtyMask0) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children go inside this element, written with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before walking the attributes, since on an attribute node IsEmptyElement
            // returns false.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Direct field assignment keeps a freshly loaded object free of dirty bits.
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
                        case "vpTPMSupport":
                            vpTPMSupport = r.Value;
                            break;
                        default:
                            // Unrecognized attributes are stored under an upper-cased first letter
                            // so WriteXml can restore the original name.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (empty)
            {
                return;
            }
            // Each element met before the closing tag becomes a child, and any other node is
            // skipped.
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
                // The model type comes from the handle when one is given, otherwise Classic. The
                // child reads up to its own end tag, keeping this loop aligned.
                UcsBase child1 = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Classic);
                child.Add(child1);
                child1.LoadFromXml(r, handle);
            }
        }
        /// <summary>
        /// Matches the rn string in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "TPM-Support";
        }
    }
}
