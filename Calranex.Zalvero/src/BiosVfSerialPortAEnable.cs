/*
 * Represents the serial port A enable setting as a managed object that can be read from and
 * written to XML. LoadFromXml copies known attributes into fields, keeps the others in
 * xtraProperty and creates child objects through ClassFactory for nested elements. Only the
 * VpSerialPortAEnable setter marks a field dirty, and WriteXml reads dirtyMask0 in Dirty mode to
 * decide which attributes to emit. Static metadata lists five allowed values, which cover both
 * capitalized and lower-case spellings of enabled and disabled.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    using System.Xml;

    public class BiosVfSerialPortAEnable : ZalveroManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpSerialPortAEnableMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        private string childAction;
        public const string VP_SERIAL_PORT_AENABLE_DISABLED = "Disabled";
        public const string VP_SERIAL_PORT_AENABLE_ENABLED = "Enabled";
        /// <summary>
        /// Lower-case twins of the two capitalized constants above; both spellings appear in the
        /// metadata value list.
        /// </summary>
        public const string _VP_SERIAL_PORT_AENABLE_DISABLED = "disabled";
        public const string _VP_SERIAL_PORT_AENABLE_ENABLED = "enabled";
        public const string VP_SERIAL_PORT_AENABLE_PLATFORM_DEFAULT = "platform-default";
        private string vpSerialPortAEnable = null;
        private const uint FLD_MASK0_VPSERIALPORTAENABLE = (uint)0x10;
        /// <summary>
        /// Covers the field bits 0x1 through 0x10; a Dirty write after MarkDirty sets this emits
        /// everything.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x1f;

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction { get { return this.childAction; } }
        public string VpSerialPortAEnable
        {
            get
            {
                return this.vpSerialPortAEnable;
            }
            set
            {
                // Stores any string, including null, without checking it against the five
                // constants; only this property raises bit 0x10.
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_VPSERIALPORTAENABLE;
                this.vpSerialPortAEnable = value;
            }
        }
        public void AddChild(ManagedObject mo)
        {
            // Throws on the cast if mo is not a UcsBase, so the list stays unchanged.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "biosVfSerialPortAEnable", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty mode with nothing changed returns before the start tag, so no element appears
            // for this object or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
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
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VPSERIALPORTAENABLE) != 0)
            {
                w.WriteAttributeString("vpSerialPortAEnable", this.vpSerialPortAEnable);
            }
            // Bit 0x8 guards all extra attributes together; the first letter of each key is
            // lowered to reverse the upper-casing done in LoadFromXml.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)0x8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first because it stops describing the element once the reader moves to an
            // attribute.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            UcsBase child;
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Direct field assignment keeps loaded values from counting as changes in
                    // dirtyMask0.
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
                        case "vpSerialPortAEnable":
                            this.vpSerialPortAEnable = r.Value; // type: string
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // An attribute whose handling throws is kept in xtraProperty under its
                    // upper-cased name.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            if (isEmptyElement) return;
            // Each child consumes its own subtree, so the first EndElement reached here ends this
            // object; other node kinds are passed over.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // A null handle falls back to ModelType.Classic; otherwise the handle is cast
                    // to ZalveroHandle for its model type.
                    child = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Classic);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            // Constant rn, matching the rn passed to Meta.
            return "Serial-port-A-enable";
        }

        /// <summary>
        /// Same three privilege names as Meta, in a different order.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "user", "read-only" };
        public BiosVfSerialPortAEnable()
        {
        }

        static BiosVfSerialPortAEnable()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Implicit, 0u, 255u, null, new string[] { }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Implicit, 0u, 255u, null, new string[] { }, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
            // Both spellings of enabled and disabled are listed, so either one is among the
            // allowed values.
            VpSerialPortAEnableMeta = new UcsPropertyMeta("VpSerialPortAEnable", "vpSerialPortAEnable", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { VP_SERIAL_PORT_AENABLE_DISABLED, VP_SERIAL_PORT_AENABLE_ENABLED, _VP_SERIAL_PORT_AENABLE_DISABLED, _VP_SERIAL_PORT_AENABLE_ENABLED, VP_SERIAL_PORT_AENABLE_PLATFORM_DEFAULT }, new string[] { "0-4294967295" });
            Meta = new UcsMoMeta("BiosVfSerialPortAEnable", "biosVfSerialPortAEnable", "Serial-port-A-enable", _VersionMeta.Version151f, UcsMoMeta.AccessType.Modular, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpSerialPortAEnableMeta });
            // Reading BiosVfSerialPortAEnableModular.Meta makes that class run its own static
            // initialization first.
            ModularMeta = BiosVfSerialPortAEnableModular.Meta;
        }
    }
}
