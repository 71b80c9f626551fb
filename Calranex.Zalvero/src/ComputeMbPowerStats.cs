/*
 * Holds one read-only record of power readings, kept as text and read from or written to XML:
 * consumed power, input current, input voltage and the time they were collected. Static metas give
 * the attribute names, a fixed status value list and a timestamp pattern. The class meta gives the
 * element name, the relative name "power-stats" and an empty child class list. LoadFromXml fills
 * fields from attributes, keeps the rest in xtraProperty and then builds any nested elements
 * through ClassFactory. WriteXml writes the attributes under Full and then the children.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Zalvero
{
    public class ComputeMbPowerStats : ZalveroManagedObject
    {
        /// <summary>
        /// The readings are strings with no pattern or value list, so they are stored as received
        /// and never parsed as numbers.
        /// </summary>
        public static readonly UcsPropertyMeta ConsumedPowerMeta = new UcsPropertyMeta("ConsumedPower", "consumedPower", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RwManaged, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RwManaged, 0, 255, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly UcsPropertyMeta InputCurrentMeta = new UcsPropertyMeta("InputCurrent", "inputCurrent", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RwManaged, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly UcsPropertyMeta InputVoltageMeta = new UcsPropertyMeta("InputVoltage", "inputVoltage", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RwManaged, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RwManaged, 0, 255, null, new String[] { }, new String[] { "0-4294967295" });
        /// <summary>
        /// Status is checked against a fixed list that includes the empty string, not against a
        /// comma-separated pattern.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RwManaged, null, null, null, new String[] { "", "created", "deleted", "modified", "removed" }, new String[] { "0-4294967295" });
        /// <summary>
        /// Timestamp shape: four digits, dash, two digits, dash, two digits, a literal T, then
        /// two-digit hours, minutes and seconds separated by colons. It may end with a dot and
        /// exactly three digits.
        /// </summary>
        public static readonly UcsPropertyMeta TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RwManaged, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new String[] { }, new String[] { "0-4294967295" });

        /// <summary>
        /// The child class list is empty, yet LoadFromXml still creates and keeps any nested
        /// elements it meets.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputeMbPowerStats", "computeMbPowerStats", "power-stats", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new String[] { }, new String[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { ConsumedPowerMeta, DnMeta, InputCurrentMeta, InputVoltageMeta, RnMeta, StatusMeta, TimeCollectedMeta });

        public static readonly UcsMoMeta ModularMeta = ComputeMbPowerStatsModular.Meta;

        public static String[] AccessPrivilege = new String[] { "admin", "user", "read-only" };

        private string childAction;

        private string consumedPower;

        private string inputCurrent;

        private string inputVoltage;

        private string timeCollected;

        /// <summary>
        /// Sets the four low bits; MarkDirty overwrites dirtyMask0 with it, clearing any other bits
        /// set earlier.
        /// </summary>
        private new const uint FLD_MASK0 = (uint)15;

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

        public string ConsumedPower
        {
            get
            {
                return consumedPower;
            }
        }

        public string InputCurrent
        {
            get
            {
                return inputCurrent;
            }
        }

        public string InputVoltage
        {
            get
            {
                return inputVoltage;
            }
        }

        public string TimeCollected
        {
            get
            {
                return timeCollected;
            }
        }

        /// <summary>
        /// The cast to UcsBase throws InvalidCastException for any other ManagedObject, and nothing
        /// is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Full)
        {
            WriteXml(w, "computeMbPowerStats", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Full)
        {
            // An unchanged object under DirtyOnly emits nothing, children included.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) {
                return;
            }

            // Attributes are written only under Full; otherwise the element holds only children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Full) {
                // A null field is written as an empty attribute.
                w.WriteAttributeString("childAction", childAction == null ? "" : childAction);
            }
            if (option == WriteXmlOption.Full) {
                w.WriteAttributeString("consumedPower", consumedPower == null ? "" : consumedPower);
            }
            if (option == WriteXmlOption.Full) {
                w.WriteAttributeString("dn", dn == null ? "" : dn);
            }
            if (option == WriteXmlOption.Full) {
                w.WriteAttributeString("inputCurrent", inputCurrent == null ? "" : inputCurrent);
            }
            if (option == WriteXmlOption.Full) {
                w.WriteAttributeString("inputVoltage", inputVoltage == null ? "" : inputVoltage);
            }
            if (option == WriteXmlOption.Full) {
                w.WriteAttributeString("rn", rn == null ? "" : rn);
            }
            if (option == WriteXmlOption.Full) {
                w.WriteAttributeString("status", status == null ? "" : status);
            }
            if (option == WriteXmlOption.Full) {
                w.WriteAttributeString("timeCollected", timeCollected == null ? "" : timeCollected);
            }

            base.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first, because IsEmptyElement reports false once the reader moves onto an
            // attribute.
            var inRoot = r.IsEmptyElement;
            SetHandle(handle);

            // Each matching attribute overwrites its field; fields whose attributes are absent
            // keep earlier values.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "consumedPower":
                            this.consumedPower = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "inputCurrent":
                            this.inputCurrent = r.Value;
                            break;
                        case "inputVoltage":
                            this.inputVoltage = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "timeCollected":
                            this.timeCollected = r.Value;
                            break;

                        // Unknown attributes are kept under a key made by CoreUtils.FirstCharUpper
                        // from the attribute name.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children or end tag to read.
            if (inRoot) return;

            // Stops at this element's end tag, relying on each child's LoadFromXml to consume its
            // own subtree; non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // A non-null handle must be a ZalveroHandle or the cast throws; with none,
                // ModelType.Simulator is used.
                var newChild = ClassFactory.CreateObject(r.Name, (handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.Simulator);
                child.Add(newChild);
                newChild.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// Matches the relative name in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return String.Format("power-stats");
        }

        public ComputeMbPowerStats()
        {

        }
    }
}
