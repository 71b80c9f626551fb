/*
 * Holds one BIOS token, vpCmciEnable, alongside the common dn, rn and status attributes, and
 * converts it to and from an XML element. The public setter records each change in a bit of
 * dirtyMask0, and WriteXml reads those bits when called with the Dirty option, so only changed
 * attributes are emitted. LoadFromXml fills the fields directly from attributes, sends unknown
 * attributes to xtraProperty, and builds nested elements as children through ClassFactory.
 * MarkDirty sets every bit, so the next Dirty write sends the full object.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosVfCmciEnable : ZalveroManagedObject
    {
        /// <summary>
        /// The allowed values include both capitalised and lower-case spellings, so the
        /// underscore-prefixed names tell the lower-case pair apart.
        /// </summary>
        public const string VP_CMCI_ENABLE_DISABLED = "Disabled";
        public const string VP_CMCI_ENABLE_ENABLED = "Enabled";
        public const string _VP_CMCI_ENABLE_DISABLED = "disabled";
        public const string _VP_CMCI_ENABLE_ENABLED = "enabled";
        public const string VP_CMCI_ENABLE_PLATFORM_DEFAULT = "platform-default";

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The status list includes the empty string as an accepted value.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta VpCmciEnableMeta = new UcsPropertyMeta("VpCmciEnable", "vpCmciEnable", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Gathers the four property descriptors into the class descriptor; its rn prefix
        /// "Cmci-Enable" is the same string that MakeRn returns.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfCmciEnable", "biosVfCmciEnable", "Cmci-Enable", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] { DnMeta,RnMeta,StatusMeta,VpCmciEnableMeta, });
        public static readonly UcsMoMeta ModularMeta = BiosVfCmciEnableModular.Meta;
        private string childAction = null;

        public string VpCmciEnable
        {
            get
            {
                return this.vpCmciEnable;
            }

            set
            {
                // The bit is set before the value is stored, and it is set even when the new value
                // equals the old one. The value is not checked against the allowed list.
                this.dirtyMask0 |= FLD_MASK0_VPCMCIENABLE;
                this.vpCmciEnable = value;
            }
        }

        private string vpCmciEnable;

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// Bits 0 to 3 are read in WriteXml for dn, rn, status and the extra properties, so this
        /// class's own field starts at bit 4.
        /// </summary>
        private const uint FLD_MASK0_VPCMCIENABLE = (uint)1 << 4;

        /// <summary>
        /// 0xF | (1 &lt;&lt; 4) gives 0x1F, which covers all five bits that WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xF | (uint)FLD_MASK0_VPCMCIENABLE;

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so every tracked bit ends up set and the next Dirty write
            // includes every attribute.
            dirtyMask0 = FLD_MASK0;
        }

        public BiosVfCmciEnable()
        {
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.IncludeChildren)
        {
            WriteXml(w, "biosVfCmciEnable", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.IncludeChildren)
        {
            // With the Dirty option, an object that reports no changes writes nothing at all, not
            // even an empty element.
            if (option == WriteXmlOption.Dirty && (this.IsDirty() == false))
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.IncludeChildren)
            {
                // childAction is written only under IncludeChildren, so a Dirty write never
                // carries it.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0)&1) == 1)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0>>1)&1) == 1)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0>>2)&1) == 1)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0>>4)&1) == 1)
            {
                w.WriteAttributeString("vpCmciEnable", this.vpCmciEnable);
            }
            // Bit 3 controls all extra properties together, and they are written after the typed
            // attributes.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0>>3)&1) == 1)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before MoveToNextAttribute, because once the reader is on an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly rather than through the setters, so loading
                    // leaves dirtyMask0 unchanged.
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
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vpCmciEnable":
                            this.vpCmciEnable = r.Value;
                            break;
                        default:
                            // Unknown attribute names are stored with their first letter
                            // upper-cased; WriteXml lower-cases it again when it writes them back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content or end tag to read, so the reader must not move past
            // it.
            if (isEmptyElement)
                return;
            // Each nested child consumes its own subtree in its recursive LoadFromXml call, so the
            // first EndElement seen here closes this element.
            while(r.Read()){
				if (r.NodeType == XmlNodeType.EndElement){
					return;
				}
				else if (r.NodeType == XmlNodeType.Element){
					// Without a handle the model type is 0; a handle that is not an ZalveroHandle
					// fails the cast.
					UcsBase p = ClassFactory.CreateObject(r.Name, (ModelType)((handle != null) ? (int)((ZalveroHandle)handle).ModelType : 0));
                    child.Add(p);
					p.LoadFromXml(r, handle);
				}
			}
        }

        public static string MakeRn()
        {
            string dn = "";
            // The format string has no placeholders, so the result is always the fixed text
            // "Cmci-Enable".
            dn = string.Format("Cmci-Enable");
            return dn;
        }
    }
}
