/*
 * Models a read-only board as a set of attributes that are filled from XML and written back to
 * XML. Static metadata objects give each attribute's XML name, type, allowed values or pattern.
 * The class metadata gives the element name, the relative name "board" and a list of child class
 * names. LoadFromXml copies known attributes into private fields and keeps unknown or unparsable
 * ones in xtraProperty, then builds a child object through ClassFactory for each nested element.
 * WriteXml emits the same attributes and then the children through the base class. Since the
 * properties have only getters, the fields declared here change only by loading.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Zalvero
{
    public class ComputeBoard : ZalveroManagedObject
    {
        /// <summary>
        /// Allowed operPower values; each string equals its POWER_* counterpart below, and
        /// OperPowerMeta lists the POWER_* names, so both sets name the same values.
        /// </summary>
        public const String OPER_POWER_DEGRADED = "degraded";
        public const String OPER_POWER_ERROR = "error";
        public const String OPER_POWER_NOT_SUPPORTED = "not-supported";
        public const String OPER_POWER_OFF = "off";
        public const String OPER_POWER_OFFDUTY = "offduty";
        public const String OPER_POWER_OFFLINE = "offline";
        public const String OPER_POWER_ON = "on";
        public const String OPER_POWER_ONLINE = "online";
        public const String OPER_POWER_POWER_SAVE = "power-save";
        public const String OPER_POWER_TEST = "test";
        public const String OPER_POWER_UNKNOWN = "unknown";
        /// <summary>
        /// Allowed perf values, the same set PerfMeta lists.
        /// </summary>
        public const String PERF_LOWER_CRITICAL = "lower-critical";
        public const String PERF_LOWER_NON_CRITICAL = "lower-non-critical";
        public const String PERF_LOWER_NON_RECOVERABLE = "lower-non-recoverable";
        public const String PERF_NOT_SUPPORTED = "not-supported";
        public const String PERF_OK = "ok";
        public const String PERF_UNKNOWN = "unknown";
        public const String PERF_UPPER_CRITICAL = "upper-critical";
        public const String PERF_UPPER_NON_CRITICAL = "upper-non-critical";
        public const String PERF_UPPER_NON_RECOVERABLE = "upper-non-recoverable";
        public const String POWER_DEGRADED = "degraded";
        public const String POWER_ERROR = "error";
        public const String POWER_NOT_SUPPORTED = "not-supported";
        public const String POWER_OFF = "off";
        public const String POWER_OFFDUTY = "offduty";
        public const String POWER_OFFLINE = "offline";
        public const String POWER_ON = "on";
        public const String POWER_ONLINE = "online";
        public const String POWER_POWER_SAVE = "power-save";
        public const String POWER_TEST = "test";
        public const String POWER_UNKNOWN = "unknown";
        /// <summary>
        /// Allowed presence values, the same set PresenceMeta lists.
        /// </summary>
        public const String PRESENCE_EMPTY = "empty";
        public const String PRESENCE_EQUIPPED = "equipped";
        public const String PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE = "equipped-identity-unestablishable";
        public const String PRESENCE_EQUIPPED_NOT_PRIMARY = "equipped-not-primary";
        public const String PRESENCE_EQUIPPED_WITH_MALFORMED_FRU = "equipped-with-malformed-fru";
        public const String PRESENCE_INACCESSIBLE = "inaccessible";
        public const String PRESENCE_MISMATCH = "mismatch";
        public const String PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE = "mismatch-identity-unestablishable";
        public const String PRESENCE_MISSING = "missing";
        public const String PRESENCE_NOT_SUPPORTED = "not-supported";
        public const String PRESENCE_UNAUTHORIZED = "unauthorized";
        public const String PRESENCE_UNKNOWN = "unknown";
        /// <summary>
        /// Each property meta gives the property name, the XML attribute name and the .NET type,
        /// then the access type. It is followed by two numeric arguments (null for the enumerated
        /// attributes), an optional pattern, an allowed-value list and a range list.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RwManaged, 0, 255, null, new String[] { }, new String[] { "0-4294967295" });
        /// <summary>
        /// Typed uint; LoadFromXml parses its text with XmlConvert.ToUInt32.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RwManaged, null, null, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RwManaged, 0, 510, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly UcsPropertyMeta OperPowerMeta = new UcsPropertyMeta("OperPower", "operPower", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RwManaged, null, null, null, new String[] { POWER_DEGRADED, POWER_ERROR, POWER_NOT_SUPPORTED, POWER_OFF, POWER_OFFDUTY, POWER_OFFLINE, POWER_ON, POWER_ONLINE, POWER_POWER_SAVE, POWER_TEST, POWER_UNKNOWN }, new String[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PerfMeta = new UcsPropertyMeta("Perf", "perf", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RwManaged, null, null, null, new String[] { PERF_LOWER_CRITICAL, PERF_LOWER_NON_CRITICAL, PERF_LOWER_NON_RECOVERABLE, PERF_NOT_SUPPORTED, PERF_OK, PERF_UNKNOWN, PERF_UPPER_CRITICAL, PERF_UPPER_NON_CRITICAL, PERF_UPPER_NON_RECOVERABLE }, new String[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PowerMeta = new UcsPropertyMeta("Power", "power", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RwManaged, null, null, null, new String[] { POWER_DEGRADED, POWER_ERROR, POWER_NOT_SUPPORTED, POWER_OFF, POWER_OFFDUTY, POWER_OFFLINE, POWER_ON, POWER_ONLINE, POWER_POWER_SAVE, POWER_TEST, POWER_UNKNOWN }, new String[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RwManaged, null, null, null, new String[] { PRESENCE_EMPTY, PRESENCE_EQUIPPED, PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE, PRESENCE_EQUIPPED_NOT_PRIMARY, PRESENCE_EQUIPPED_WITH_MALFORMED_FRU, PRESENCE_INACCESSIBLE, PRESENCE_MISMATCH, PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE, PRESENCE_MISSING, PRESENCE_NOT_SUPPORTED, PRESENCE_UNAUTHORIZED, PRESENCE_UNKNOWN }, new String[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RwManaged, 0, 255, null, new String[] { }, new String[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RwManaged, 0, 510, null, new String[] { }, new String[] { "0-4294967295" });
        /// <summary>
        /// Accepts up to three of removed, created, modified or deleted, each followed by a comma,
        /// then at most one more: "created,modified" matches as "created," plus "modified", and an
        /// empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RwManaged, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new String[] { }, new String[] { "0-4294967295" });
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RwManaged, 0, 510, null, new String[] { }, new String[] { "0-4294967295" });

        /// <summary>
        /// Gives the class name, the element name WriteXml uses, the relative name MakeRn returns,
        /// read-only access, the child class names, the privileges, and the property metas above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputeBoard", "computeBoard", "board", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new String[] { "BiosVfResumeOnACPowerLoss", "ComputeMbPowerStats", "ComputeRackUnitMbTempStats", "EquipmentTpm",  "FanPolicy", "FaultInst", "MemoryArray", "PidCatalog", "ProcessorUnit", "StorageController", "StorageControllerNVMe", "StorageFlexFlashController", "StorageLocalDiskSlotEp" }, new String[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, IdMeta, ModelMeta, OperPowerMeta, PerfMeta, PowerMeta, PresenceMeta, RnMeta, SerialMeta, StatusMeta, VendorMeta });

        public static readonly UcsMoMeta ModularMeta = ComputeBoardModular.Meta;

        /// <summary>
        /// Same three privileges Meta lists, in a different order.
        /// </summary>
        public static String[] AccessPrivilege = new String[] { "admin", "user", "read-only" };

        /// <summary>
        /// Backing fields stay null (id stays 0) until LoadFromXml assigns them from matching
        /// attributes.
        /// </summary>
        private string childAction;

        private uint id;

        private string model;

        private string operPower;

        private string perf;

        private string power;

        private string presence;

        private string serial;

        private string vendor;

        /// <summary>
        /// Sets the four low bits (15 is binary 1111); new hides the base constant, so MarkDirty
        /// here uses this value.
        /// </summary>
        private new const uint FLD_MASK0 = (uint)15;

        /// <summary>
        /// Overwrites dirtyMask0 rather than OR-ing into it, so any other bits set earlier are
        /// cleared.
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

        public uint Id
        {
            get
            {
                return id;
            }
        }

        public string Model
        {
            get
            {
                return model;
            }
        }

        public string OperPower
        {
            get
            {
                return operPower;
            }
        }

        public string Perf
        {
            get
            {
                return perf;
            }
        }

        public string Power
        {
            get
            {
                return power;
            }
        }

        public string Presence
        {
            get
            {
                return presence;
            }
        }

        public string Serial
        {
            get
            {
                return serial;
            }
        }

        public string Vendor
        {
            get
            {
                return vendor;
            }
        }

        /// <summary>
        /// The cast to UcsBase throws InvalidCastException for a ManagedObject that is not a
        /// UcsBase, and then nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the same element name Meta gives.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Full)
        {
            WriteXml(w, "computeBoard", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Full)
        {
            // An unchanged object under DirtyOnly writes nothing, not even an empty element, so
            // its children are skipped too.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) {
                return;
            }

            // Every attribute below is written only under Full; with any other option that reaches
            // here, the element carries no attributes, only children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Full) {
                // A null field becomes an empty attribute, so under Full every attribute is
                // present.
                w.WriteAttributeString("childAction", childAction == null ? "" : childAction);
            }
            if (option == WriteXmlOption.Full) {
                w.WriteAttributeString("dn", dn == null ? "" : dn);
            }
            if (option == WriteXmlOption.Full) {
                // XmlConvert gives culture-independent digits, e.g. 7 becomes "7", which
                // XmlConvert.ToUInt32 in LoadFromXml reads back.
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }
            if (option == WriteXmlOption.Full) {
                w.WriteAttributeString("model", model == null ? "" : model);
            }
            if (option == WriteXmlOption.Full) {
                w.WriteAttributeString("operPower", operPower == null ? "" : operPower);
            }
            if (option == WriteXmlOption.Full) {
                w.WriteAttributeString("perf", perf == null ? "" : perf);
            }
            if (option == WriteXmlOption.Full) {
                w.WriteAttributeString("power", power == null ? "" : power);
            }
            if (option == WriteXmlOption.Full) {
                w.WriteAttributeString("presence", presence == null ? "" : presence);
            }
            if (option == WriteXmlOption.Full) {
                w.WriteAttributeString("rn", rn == null ? "" : rn);
            }
            if (option == WriteXmlOption.Full) {
                w.WriteAttributeString("serial", serial == null ? "" : serial);
            }
            if (option == WriteXmlOption.Full) {
                w.WriteAttributeString("status", status == null ? "" : status);
            }
            if (option == WriteXmlOption.Full) {
                w.WriteAttributeString("vendor", vendor == null ? "" : vendor);
            }

            // Children are written with the same option inside this element, before the end tag.
            base.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving onto the attributes, because once the reader sits on an attribute
            // IsEmptyElement reports false. Without it, an element like <computeBoard id="1"/>
            // would be treated as having content.
            var inRoot = r.IsEmptyElement;
            SetHandle(handle);

            // Each attribute overwrites its field. Loading again on the same object replaces
            // values present in the new XML and keeps old ones for attributes it lacks.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        // Text that is not a uint, such as "abc" or "4294967296", makes ToUInt32
                        // throw; the catch then stores the raw text in xtraProperty and id keeps
                        // its previous value.
                        case "id":
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "operPower":
                            this.operPower = r.Value;
                            break;
                        case "perf":
                            this.perf = r.Value;
                            break;
                        case "power":
                            this.power = r.Value;
                            break;
                        case "presence":
                            this.presence = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "serial":
                            this.serial = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vendor":
                            this.vendor = r.Value;
                            break;

                        // Attributes with no field here are kept under a key built by
                        // CoreUtils.FirstCharUpper from the attribute name, so they are not lost.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children and no end tag, so the reader is left on its last
            // attribute.
            if (inRoot) return;

            // Stops at the first EndElement. This relies on each child's LoadFromXml consuming its
            // own subtree, as this method does, so that end tag is this element's own.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name chooses the class. A non-null handle must be a ZalveroHandle,
                // or the cast throws; with no handle the model type falls back to
                // ModelType.Simulator.
                var newChild = ClassFactory.CreateObject(r.Name, (handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.Simulator);
                // The child is added before it loads, so it stays in the list even if its own load
                // throws.
                child.Add(newChild);
                newChild.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// Matches the relative name in Meta; with no arguments String.Format returns the text
        /// unchanged.
        /// </summary>
        public static string MakeRn()
        {
            return String.Format("board");
        }

        public ComputeBoard()
        {

        }
    }
}
