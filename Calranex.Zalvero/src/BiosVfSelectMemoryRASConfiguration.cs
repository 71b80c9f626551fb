/*
 * Models one BIOS setting, the memory RAS configuration choice, as a managed object that moves to
 * and from XML. LoadFromXml fills dn, rn, status, childAction and the setting value from
 * attributes, keeps unknown attributes in xtraProperty, and builds nested children through
 * ClassFactory. Setting the value through its property sets a bit in dirtyMask0. WriteXml in Dirty
 * mode emits only the attributes whose bit is set, so a caller can load an object, change the
 * value, then write with Dirty to send just that change. The static constructor builds the
 * metadata listing the five allowed values and the fixed rn.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    using System.Xml;

    public class BiosVfSelectMemoryRASConfiguration : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpSelectMemoryRASConfigurationMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        /// <summary>
        /// Has no setter: only LoadFromXml assigns it, and WriteXml emits it only with
        /// WriteXmlOption.All.
        /// </summary>
        private string childAction;
        public const string VP_SELECT_MEMORY_RASCONFIGURATION_LOCKSTEP = "lockstep";
        public const string VP_SELECT_MEMORY_RASCONFIGURATION_MAXIMUM_PERFORMANCE = "maximum-performance";
        public const string VP_SELECT_MEMORY_RASCONFIGURATION_MIRRORING = "mirroring";
        public const string VP_SELECT_MEMORY_RASCONFIGURATION_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SELECT_MEMORY_RASCONFIGURATION_SPARING = "sparing";
        private string vpSelectMemoryRASConfiguration = null;
        /// <summary>
        /// Bit 0x10 of dirtyMask0; in WriteXml bits 0x1, 0x2 and 0x4 guard dn, rn and status, and
        /// 0x8 guards the extra properties.
        /// </summary>
        private const uint FLD_MASK0_VPSELECTMEMORYRASCONFIGURATION = (uint)0x10;
        /// <summary>
        /// Union of all five bits: 0x1 | 0x2 | 0x4 | 0x8 | 0x10 = 0x1f.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x1f;

        public override void MarkDirty()
        {
            // Assigns rather than ORs the mask, so the next Dirty write emits every attribute,
            // including every xtraProperty entry.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction { get { return this.childAction; } }
        public string VpSelectMemoryRASConfiguration
        {
            get
            {
                return this.vpSelectMemoryRASConfiguration;
            }
            set
            {
                // The bit is set even when the new value equals the old one, and the value is not
                // checked against the VP_ constants.
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_VPSELECTMEMORYRASCONFIGURATION;
                this.vpSelectMemoryRASConfiguration = value;
            }
        }
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase, before anything is
            // added.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "biosVfSelectMemoryRASConfiguration", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode writes nothing, not even an empty element, and its
            // children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Apart from All and Dirty, any other option writes every attribute below but leaves
            // out childAction.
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
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VPSELECTMEMORYRASCONFIGURATION) != 0)
            {
                w.WriteAttributeString("vpSelectMemoryRASConfiguration", this.vpSelectMemoryRASConfiguration);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)0x8) != 0)
            {
                // Keys were upper-cased on load and are lowered again here, so a stored key Foo is
                // written as foo.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children go inside the element after every attribute, so this call must come before
            // WriteEndElement.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Taken before moving to the attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            UcsBase child;
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly, not through the property, so loaded values
                    // leave dirtyMask0 untouched.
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
                        case "vpSelectMemoryRASConfiguration":
                            this.vpSelectMemoryRASConfiguration = r.Value; // type: string
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If handling an attribute throws, it is kept in xtraProperty under its
                    // upper-cased name.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content, so reading on would consume the parent's
            // nodes.
            if (isEmptyElement) return;
            // Read moves off the attributes into the element's content. Each child's LoadFromXml
            // consumes its own subtree, so the first EndElement seen here closes this element.
            // Text and whitespace are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The model type comes from the handle cast to ZalveroHandle; with no handle
                    // ModelType.Classic is used.
                    child = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Classic);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            // Fixed string, the same rn recorded in Meta.
            return "SelectMemory-RAS-configuration";
        }

        public static string[] AccessPrivilege = { "admin", "user", "read-only" };
        public BiosVfSelectMemoryRASConfiguration()
        {
        }

        /// <summary>
        /// Runs once before first use; reading BiosVfSelectMemoryRASConfigurationModular.Meta at
        /// the end initializes that class first.
        /// </summary>
        static BiosVfSelectMemoryRASConfiguration()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Implicit, 0u, 255u, null, new string[] { }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Implicit, 0u, 255u, null, new string[] { }, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
            // The five VP_ constants form the allowed-value list; Dn and Rn pass 0u and 255u where
            // Status and this property pass null.
            VpSelectMemoryRASConfigurationMeta = new UcsPropertyMeta("VpSelectMemoryRASConfiguration", "vpSelectMemoryRASConfiguration", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { VP_SELECT_MEMORY_RASCONFIGURATION_LOCKSTEP, VP_SELECT_MEMORY_RASCONFIGURATION_MAXIMUM_PERFORMANCE, VP_SELECT_MEMORY_RASCONFIGURATION_MIRRORING, VP_SELECT_MEMORY_RASCONFIGURATION_PLATFORM_DEFAULT, VP_SELECT_MEMORY_RASCONFIGURATION_SPARING }, new string[] { "0-4294967295" });
            // Groups the class name, XML tag, rn, privileges and the four property metas;
            // childAction has no meta.
            Meta = new UcsMoMeta("BiosVfSelectMemoryRASConfiguration", "biosVfSelectMemoryRASConfiguration", "SelectMemory-RAS-configuration", _VersionMeta.Version151f, UcsMoMeta.AccessType.Modular, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpSelectMemoryRASConfigurationMeta });
            ModularMeta = BiosVfSelectMemoryRASConfigurationModular.Meta;
        }
    }
}
