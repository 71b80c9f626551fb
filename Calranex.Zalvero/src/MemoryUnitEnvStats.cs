/*
 * Holds one memory unit's environment statistics: description, id, temperature and collection
 * time, plus the dn, rn and status fields that it inherits. Static property metadata describes
 * each XML attribute. LoadFromXml fills the fields from an element's attributes. It stores unknown
 * or unparsable attributes in xtraProperty, then builds each nested element as a child through
 * ClassFactory. WriteXml writes the same attributes and then its children.
 */
#pragma warning disable 1591
namespace Calranex.Zalvero
{
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class MemoryUnitEnvStats : ZalveroManagedObject
    {
        /// <summary>
        /// Assigns rather than ORs, so dirtyMask0 ends up with exactly its low four bits set,
        /// whatever it held before.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        private const uint FLD_MASK0 = 0x0000000fU;
        /// <summary>
        /// Dn and Rn pass 0 and 255 where the other properties pass null. Status alone lists
        /// allowed values, and TimeCollected alone passes a pattern string.
        /// </summary>
        public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  "", "created", "deleted", "modified", "removed" }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta TemperatureMeta = new UcsPropertyMeta("Temperature", "temperature", typeof(float), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The pattern takes a four-two-two digit date, a 'T', then two-digit hour, minute and
        /// second, with an optional dot and exactly three fraction digits.
        /// </summary>
        public static readonly UcsPropertyMeta TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {  }, new string[] { @"0-4294967295" });
        
        /// <summary>
        /// These fields have only getters, so LoadFromXml is the only code here that assigns them.
        /// </summary>
        string childAction;
        string description;
        uint id;
        float temperature;
        string timeCollected;
        
        protected internal string ChildAction { get { return childAction; } }
        public string Description { get { return description; } }
        public uint Id { get { return id; } }
        public float Temperature { get { return temperature; } }
        public string TimeCollected { get { return timeCollected; } }
        
        /// <summary>
        /// The seven property metas here match the seven typed attributes that WriteXml writes
        /// other than childAction. The rn string equals the value MakeRn returns.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("MemoryUnitEnvStats", "memoryUnitEnvStats", "dimm-env-stats", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DescriptionMeta, DnMeta, IdMeta, RnMeta, StatusMeta, TemperatureMeta, TimeCollectedMeta });
        public static readonly UcsMoMeta ModularMeta = MemoryUnitEnvStatsModular.Meta;
        public static string[] AccessPrivilege = new string[] {  "admin", "user", "read-only" };
        
        /// <summary>
        /// The cast throws InvalidCastException if the ManagedObject passed in does not derive from
        /// UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.DontCare) {
            WriteXml(w, "memoryUnitEnvStats", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.DontCare) {
            // In Dirty mode a clean object writes nothing at all, not even an empty element.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            
            w.WriteStartElement(localName);
            // Attributes are written only in DontCare mode. Any other option that gets past the
            // dirty check writes a bare element, and each child still receives that same option.
            if (option == WriteXmlOption.DontCare) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.DontCare) w.WriteAttributeString("description", description);
            if (option == WriteXmlOption.DontCare) w.WriteAttributeString("dn", dn);
            // XmlConvert writes culture-invariant text, the same form that XmlConvert.ToUInt32 and
            // ToSingle parse back in LoadFromXml.
            if (option == WriteXmlOption.DontCare) w.WriteAttributeString("id", XmlConvert.ToString(id));
            if (option == WriteXmlOption.DontCare) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.DontCare) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.DontCare) w.WriteAttributeString("temperature", XmlConvert.ToString(temperature));
            if (option == WriteXmlOption.DontCare) w.WriteAttributeString("timeCollected", timeCollected);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // This must be read before MoveToNextAttribute moves the reader onto an attribute
            // node, where IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": childAction = r.Value; break;
                        case "description": description = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "id": id = XmlConvert.ToUInt32(r.Value); break;
                        case "rn": rn = r.Value; break;
                        case "status": status = r.Value; break;
                        case "temperature": temperature = XmlConvert.ToSingle(r.Value); break;
                        case "timeCollected": timeCollected = r.Value; break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            // A self-closing element has no content or end tag, so reading on would consume the
            // nodes that follow it.
            if (empty) return;
            
            // Each child's LoadFromXml reads through its own end tag. The next EndElement seen
            // here therefore closes this element. Text and other node types are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element) {
                    // With no handle the child class is resolved for the Ucs model; otherwise the
                    // handle must be an ZalveroHandle, or the cast throws.
                    UcsBase b = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.Ucs : ((ZalveroHandle)handle).ModelType);
                    child.Add(b); b.LoadFromXml(r, handle);
                }
            }
        }
        
        public static string MakeRn() {
            return "dimm-env-stats";
        }
        
    }

} // namespace Calranex.Zalvero
#pragma warning restore 1591
