/*
 * Represents a single setting plus dn, rn, status and childAction as a managed object with XML
 * round-tripping. Attributes are read into fields, or into xtraProperty when the name is not
 * recognised. Child elements become objects created by ClassFactory and are loaded recursively
 * from the same reader. On output, dirtyMask0 decides which attributes a DirtyOnly write includes;
 * the setter marks bit 4 and MarkDirty marks all five.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Zalvero
{
    public class BiosVfExecuteDisableBit : ZalveroManagedObject
    {
        /// <summary>
        /// Together with the lowercase forms below, these make up the five values that
        /// VpExecuteDisableBitMeta allows.
        /// </summary>
        public const string VP_EXECUTE_DISABLE_BIT_DISABLED = "Disabled";
        public const string VP_EXECUTE_DISABLE_BIT_ENABLED = "Enabled";
        public const string VP_EXECUTE_DISABLE_BIT_PLATFORM_DEFAULT = "platform-default";

        public const string _VP_EXECUTE_DISABLE_BIT_DISABLED = "disabled";
        public const string _VP_EXECUTE_DISABLE_BIT_ENABLED = "enabled";

        /// <summary>
        /// The setting's dirty bit, value 16; dn, rn, status and extra properties use bits 0 to 3.
        /// </summary>
        private const uint FLD_MASK0_VPEXECUTEDISABLEBIT = (uint)1 << 4;

        /// <summary>
        /// Mask value 31, stored by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1 << 0 |
                       (uint)1 << 1 |
                       (uint)1 << 2 |
                       (uint)1 << 3 |
                       (uint)1 << 4;

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpExecuteDisableBitMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;

        new string childAction;
        string vpExecuteDisableBit;

        /// <summary>
        /// Same three roles that Meta lists, in a different order.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "user", "read-only" };

        public override void MarkDirty()
        {
            // Overwrites any earlier bits so that every attribute counts as changed.
            dirtyMask0 = (uint)(FLD_MASK0);
        }

        protected internal new string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string VpExecuteDisableBit
        {
            get
            {
                return this.vpExecuteDisableBit;
            }
            set
            {
                // A later DirtyOnly write includes vpExecuteDisableBit even when nothing else
                // changed.
                this.dirtyMask0 |= FLD_MASK0_VPEXECUTEDISABLEBIT;
                this.vpExecuteDisableBit = value;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // The element name matches the one registered in Meta.
            this.WriteXml(w, "biosVfExecuteDisableBit", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // A clean object produces no output at all in DirtyOnly mode.
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty()))
                return;
            w.WriteStartElement(localName);
            // Options other than Normal omit childAction.
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("childAction", this.childAction);
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & (uint)1 << 0) != 0))
                w.WriteAttributeString("dn", this.dn);
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & (uint)1 << 1) != 0))
                w.WriteAttributeString("rn", this.rn);
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & (uint)1 << 2) != 0))
                w.WriteAttributeString("status", this.status);
            // Outside DirtyOnly the test short-circuits and the attribute is always written.
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_VPEXECUTEDISABLEBIT) != 0))
                w.WriteAttributeString("vpExecuteDisableBit", this.vpExecuteDisableBit);
            // Bit 3 covers all extra properties together; one set bit writes every stored key,
            // lowercased back to its original first letter.
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & (uint)1 << 3) != 0))
            {
                foreach(string attribute in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(attribute), this.xtraProperty[attribute]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first, because once the reader moves onto an attribute IsEmptyElement
            // reports false.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": this.childAction = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "rn": this.rn = r.Value; break;
                        case "status": this.status = r.Value; break;
                        // Direct field writes keep the loaded object clean.
                        case "vpExecuteDisableBit": this.vpExecuteDisableBit = r.Value; break;
                        default:
                            // An attribute with no matching case, such as abcDef, is kept as
                            // AbcDef.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // A failure while handling an attribute stores it as an extra property.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Self-closing elements have no content or end tag to read.
            if (isEmpty)
                return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The model type comes from the handle when one is given, and ModelType.None is
                // used otherwise.
                var child = ClassFactory.CreateObject(r.Name, (handle != null ? (ModelType)((ZalveroHandle)handle).ModelType : ModelType.None));
                this.child.Add(child);
                // The child is listed before it reads its own attributes and content from the
                // shared reader.
                child.LoadFromXml(r, handle);
            }
        }

        public static String MakeRn()
        {
            // Same relative name that Meta is constructed with.
            return "Execute-Disable-Bit";
        }
        /// <summary>
        /// Runs once before the type is first used; the ordering lets Meta's property array see the
        /// assigned metas.
        /// </summary>
        static BiosVfExecuteDisableBit()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.NaConfig, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.NaConfig, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

            // Status allows an empty string or created, deleted, modified or removed.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.NaConfig, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

            VpExecuteDisableBitMeta = new UcsPropertyMeta("VpExecuteDisableBit", "vpExecuteDisableBit", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.NaConfig, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", "platform-default", }, new string[] { "0-4294967295" });

            Meta = new UcsMoMeta("BiosVfExecuteDisableBit", "biosVfExecuteDisableBit", "Execute-Disable-Bit", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpExecuteDisableBitMeta, }) { };
            ModularMeta = BiosVfExecuteDisableBitModular.Meta;
        }
    }
}
