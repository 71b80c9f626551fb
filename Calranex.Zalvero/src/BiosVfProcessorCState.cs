/*
 * Holds one BIOS processor C-state value as a managed object that round-trips through XML.
 * LoadFromXml copies attributes into fields, puts unknown names in xtraProperty, then builds
 * children through ClassFactory up to the closing tag. WriteXml writes them back; in Dirty mode it
 * writes only the values flagged in dirtyMask0 by the VpProcessorCState setter or MarkDirty.
 * Loading assigns fields directly and leaves the mask alone.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
    public class BiosVfProcessorCState : ZalveroManagedObject {
        public const string VP_PROCESSOR_CSTATE_DISABLED = "Disabled";
        public const string VP_PROCESSOR_CSTATE_ENABLED = "Enabled";
        public const string _VP_PROCESSOR_CSTATE_DISABLED = "disabled";
        public const string _VP_PROCESSOR_CSTATE_ENABLED = "enabled";
        public const string VP_PROCESSOR_CSTATE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// Bit 4, value 0x10, of dirtyMask0. WriteXml tests bits 0 to 3 by literal shifts for dn,
        /// rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_VPPROCESSORCSTATE = (uint)1U << 4;

        /// <summary>
        /// Covers bits 0 through 4, every bit WriteXml checks. The new modifier hides the inherited
        /// constant, so MarkDirty here uses 0x1f.
        /// </summary>
        new private const uint FLD_MASK0 = (uint)0x1f;

        new public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0u, 255, null, new string[] { }, new string[] { @"0-4294967295" });

        new public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0u, 255, null, new string[] { }, new string[] { @"0-4294967295" });

        new public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Accepts capitalised and lower-case spellings of disabled and enabled as distinct values,
        /// plus platform-default.
        /// </summary>
        public static readonly UcsPropertyMeta VpProcessorCStateMeta = new UcsPropertyMeta("VpProcessorCState", "vpProcessorCState", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { VP_PROCESSOR_CSTATE_DISABLED, VP_PROCESSOR_CSTATE_ENABLED, _VP_PROCESSOR_CSTATE_DISABLED, _VP_PROCESSOR_CSTATE_ENABLED, VP_PROCESSOR_CSTATE_PLATFORM_DEFAULT }, new string[] { @"0-4294967295" });

        new public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfProcessorCState", "biosVfProcessorCState", "Processor-C-State", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpProcessorCStateMeta });
        public static readonly UcsMoMeta ModularMeta = BiosVfProcessorCStateModular.Meta;

        private string childAction;
        private string vpProcessorCState;

        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

        /// <summary>
        /// Replaces the mask rather than adding to it, so a following Dirty write emits dn, rn,
        /// status, vpProcessorCState and every extra property.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Has no setter and is filled only by LoadFromXml. It carries no dirty bit and is written
        /// back only under WriteXmlOption.All.
        /// </summary>
        new protected internal string ChildAction {
            get {
              return childAction;
            }
        }
        public string VpProcessorCState {
            get {
              return vpProcessorCState;
            }
            set {
                // ORs in bit 4 without clearing the others. From a mask of 0 it becomes 0x10, and
                // a Dirty write then emits vpProcessorCState as the only attribute besides
                // childless output from the child objects.
                dirtyMask0 |= FLD_MASK0_VPPROCESSORCSTATE;
                vpProcessorCState = value;
            }
        }
        public void AddChild(ManagedObject mo) {
          child.Add((UcsBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "biosVfProcessorCState", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an object that reports no change writes nothing at all, not even an
            // empty element, so its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            // Each attribute is written when the option is anything but Dirty, or when its own bit
            // is set. The order is dn, rn, status, vpProcessorCState, then extras, even though the
            // extras use bit 3.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1U << 0)) {
              w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1U << 1)) {
              w.WriteAttributeString("rn", rn);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1U << 2)) {
              w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1U << 4)) {
              w.WriteAttributeString("vpProcessorCState", vpProcessorCState);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1U << 3)) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
          childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Read before MoveToNextAttribute moves the reader onto attribute nodes. It is checked
            // after the loop to skip child parsing for a self-closing element.
            bool reader = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                        case "vpProcessorCState":
                            vpProcessorCState = r.Value;
                            break;
                        // Unrecognised attribute names are kept in xtraProperty under the key
                        // CoreUtils.FirstCharUpper gives. WriteXml writes them back through
                        // CoreUtils.FirstCharLower.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (reader) return;
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // The model type comes from the handle, which must then be a ZalveroHandle for
                    // the cast to succeed. Without a handle, ZalveroModel is used.
                    UcsBase child = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.ZalveroModel);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        #region NamingMethods
		#endregion

        /// <summary>
        /// Fixed relative name, identical to the naming string in Meta; no argument is needed
        /// because nothing in it varies.
        /// </summary>
        public static string MakeRn() {
            return "Processor-C-State";
        }
    }
}
