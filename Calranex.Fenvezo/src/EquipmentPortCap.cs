/*
 * Models a port capability record that travels as an "equipmentPortCap" XML element. The static
 * constructor builds the property metadata and class metadata once. LoadFromXml fills the fields
 * from attributes and builds child objects through the class factory. WriteXml writes the fields
 * back, either all of them or only those whose bit is set in the dirty mask. The setters and
 * MarkDirty set those bits, while LoadFromXml assigns fields directly and so marks nothing
 * changed.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class EquipmentPortCap : FenvezoManagedObject
    {
        /// <summary>
        /// Value that intId can carry when no internal id is set.
        /// </summary>
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// These three values are the same as the allowed-values list given to PolicyOwnerMeta.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// Match the allowed-values list in PortAttributeMeta.
        /// </summary>
        public const string PORT_ATTRIBUTE_NONE = "None";
        public const string PORT_ATTRIBUTE_SCALABILITY = "Scalability";

        /// <summary>
        /// Each entry records the property name, the XML attribute name, the CLR type, the access
        /// type, an optional pattern and the allowed values, and Meta collects them in the order
        /// shown.
        /// </summary>
        public static readonly UcsPropertyMeta BreakoutPortSpeedGbMeta;
        public static readonly UcsPropertyMeta CountBreakoutPortsMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta EndPortIdMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta PortAttributeMeta;
        public static readonly UcsPropertyMeta PortSpeedGbMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StartPortIdMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Fields that have only a getter are filled only by LoadFromXml, so they stay at their
        /// defaults until an element is read.
        /// </summary>
        private ushort breakoutPortSpeedGb;
        private string childAction;
        private ushort countBreakoutPorts;
        private string descr;
        private uint endPortId;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string portAttribute;
        private ushort portSpeedGb;
        private string sacl;
        private uint startPortId;

        /// <summary>
        /// Bits 0 to 3 of dirtyMask0 are tested in WriteXml by literal values for dn, rn, status
        /// and the extra properties, and bits 4 to 9 belong to the six settable fields named here.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1U << 4;
        private const uint FLD_MASK0_DESCR = 1U << 5;
        private const uint FLD_MASK0_ENDPORTID = 1U << 6;
        private const uint FLD_MASK0_NAME = 1U << 7;
        private const uint FLD_MASK0_POLICYOWNER = 1U << 8;
        private const uint FLD_MASK0_STARTPORTID = 1U << 9;
        /// <summary>
        /// 1023 is binary 1111111111, which sets all ten bits from 0 to 9.
        /// </summary>
        private const uint FLD_MASK0 = 1023U;

        static EquipmentPortCap()
        {
            BreakoutPortSpeedGbMeta = new UcsPropertyMeta("BreakoutPortSpeedGb", "breakoutPortSpeedGb", typeof(ushort), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            CountBreakoutPortsMeta = new UcsPropertyMeta("CountBreakoutPorts", "countBreakoutPorts", typeof(ushort), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            // The pattern allows up to 256 characters from the listed punctuation, letters and
            // digits, and the Descr setter below does not apply it.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, 0x0, FLD_MASK0_POLICYOWNER, null, new string[] {  }, new string[] { "0-4294967295" });
            // EndPortId and StartPortId are the two Naming properties, and they fill the
            // placeholders of the naming pattern in Meta.
            EndPortIdMeta = new UcsPropertyMeta("EndPortId", "endPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] { "0-4294967295" });
            PortAttributeMeta = new UcsPropertyMeta("PortAttribute", "portAttribute", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {"None", "Scalability"}, new string[] { "0-4294967295" });
            PortSpeedGbMeta = new UcsPropertyMeta("PortSpeedGb", "portSpeedGb", typeof(ushort), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, 0x0, FLD_MASK0_POLICYOWNER, null, new string[] {  }, new string[] { "0-4294967295" });
            // Up to four comma-terminated tokens plus one optional final token, so at most five,
            // for example "del,mod" or "none".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            StartPortIdMeta = new UcsPropertyMeta("StartPortId", "startPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            // Same form as the Sacl pattern but with at most four tokens from the status words.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            // With StartPortId 1 and EndPortId 4, the naming pattern gives
            // "port-cap-start-1-end-4", which is the same form MakeRn produces.
            Meta = new UcsMoMeta("EquipmentPortCap","equipmentPortCap","port-cap-start-[StartPortId]-end-[EndPortId]", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadOnly, new string[] { },  new string[] { "" }, new UcsPropertyMeta[] { BreakoutPortSpeedGbMeta, CountBreakoutPortsMeta, DescrMeta, DnMeta, EndPortIdMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, PortAttributeMeta, PortSpeedGbMeta, RnMeta, SaclMeta, StartPortIdMeta, StatusMeta });
        }

        /// <summary>
        /// Sets every tracked bit, so the next DirtyOnly write emits every attribute guarded by the
        /// mask, including dn, rn, status and the extra properties. Read-only attributes are still
        /// written only in AllConfig mode.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public ushort BreakoutPortSpeedGb
        {
            get { 
                return breakoutPortSpeedGb;
            }
        }

        /// <summary>
        /// Visible only inside the assembly and to subclasses, and the setter flags bit 4 so that a
        /// DirtyOnly write includes it.
        /// </summary>
        protected internal string ChildAction
        {
            get { 
                return childAction; 
            }
            set {
                        dirtyMask0 |= FLD_MASK0_CHILDACTION;
                        childAction = value;
            }
        }

        public ushort CountBreakoutPorts
        {
            get { 
                return countBreakoutPorts;
            }
        }

        public string Descr
        {
            get { 
                return descr; 
            }
            set {
                        dirtyMask0 |= FLD_MASK0_DESCR;
                        descr = value;
            }
        }

        /// <summary>
        /// Setting this flags bit 6 but leaves rn and dn as they were. Use MakeRn when a name that
        /// matches the new ids is needed.
        /// </summary>
        public uint EndPortId
        {
            get { 
                return endPortId; 
            }
            set {
                        dirtyMask0 |= FLD_MASK0_ENDPORTID;
                        endPortId = value;
            }
        }

        /// <summary>
        /// Getter only, filled from the "intId" attribute and written back only in AllConfig mode.
        /// </summary>
        protected internal string IntId
        {
            get { 
                return intId;
            }
        }

        public string Name
        {
            get { 
                return name; 
            }
            set {
                        dirtyMask0 |= FLD_MASK0_NAME;
                        name = value;
            }
        }

        public uint PolicyLevel
        {
            get { 
                return policyLevel;
            }
        }

        public string PolicyOwner
        {
            get { 
                return policyOwner; 
            }
            set {
                        dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                        policyOwner = value;
            }
        }

        public string PortAttribute
        {
            get { 
                return portAttribute;
            }
        }

        public ushort PortSpeedGb
        {
            get { 
                return portSpeedGb;
            }
        }

        public string Sacl
        {
            get { 
                return sacl;
            }
        }

        public uint StartPortId
        {
            get { 
                return startPortId; 
            }
            set {
                        dirtyMask0 |= FLD_MASK0_STARTPORTID;
                        startPortId = value;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses "equipmentPortCap" as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.AllConfig)
        {
            WriteXml(w, "equipmentPortCap", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.AllConfig)
        {
            // Three cases follow from these flags. AllConfig writes every attribute. DirtyOnly
            // writes only the attributes whose bit is set. Any other option leaves both flags
            // false, so it writes every mask-guarded attribute but skips the read-only ones.
            bool writeAll = option == WriteXmlOption.AllConfig ? true : false;
            bool writeDirty = option == WriteXmlOption.DirtyOnly ? true : false;
            // In DirtyOnly mode, an unchanged object writes no element at all, not even an empty
            // one.
            if (option == WriteXmlOption.DirtyOnly && IsDirty() == false)
            {
                return;
            }
            w.WriteStartElement(localName);
            if (writeAll) {
                // Read-only values such as this one are written only in AllConfig mode, because no
                // setter ever marks them dirty.
                w.WriteAttributeString("breakoutPortSpeedGb", XmlConvert.ToString((ushort)breakoutPortSpeedGb));
            }
            if (!writeDirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (writeAll) {
                w.WriteAttributeString("countBreakoutPorts", XmlConvert.ToString((ushort)countBreakoutPorts));
            }
            if (!writeDirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", descr);
            }
            // Bit 0 (value 1) guards dn. Bits 1, 2 and 3 (values 2, 4 and 8) guard rn, status and
            // the extra properties further down.
            if (!writeDirty || (dirtyMask0 & 1) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (!writeDirty || (dirtyMask0 & FLD_MASK0_ENDPORTID) != 0) {
                w.WriteAttributeString("endPortId", XmlConvert.ToString((uint)endPortId));
            }
            if (writeAll) {
                w.WriteAttributeString("intId", intId);
            }
            if (!writeDirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", name);
            }
            if (writeAll) {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString((uint)policyLevel));
            }
            if (!writeDirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) {
                w.WriteAttributeString("policyOwner", policyOwner);
            }
            if (writeAll) {
                w.WriteAttributeString("portAttribute", portAttribute);
            }
            if (writeAll) {
                w.WriteAttributeString("portSpeedGb", XmlConvert.ToString((ushort)portSpeedGb));
            }
            if (!writeDirty || (dirtyMask0 & 2) != 0) {
                w.WriteAttributeString("rn", rn);
            }
            if (writeAll) {
                w.WriteAttributeString("sacl", sacl);
            }
            if (!writeDirty || (dirtyMask0 & FLD_MASK0_STARTPORTID) != 0) {
                w.WriteAttributeString("startPortId", XmlConvert.ToString((uint)startPortId));
            }
            if (!writeDirty || (dirtyMask0 & 4) != 0) {
                w.WriteAttributeString("status", status);
            }
            if (!writeDirty || (dirtyMask0 & 8) != 0) {
                // Lowers the first character of each key, which undoes the upper-casing done by
                // LoadFromXml. For example, an attribute "fooBar" is stored as "FooBar" and
                // written out again as "fooBar".
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written with the same option inside this element, before its end tag.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, because once the reader sits on an attribute node,
            // IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);

            // Element attributes
            while (r.MoveToNextAttribute())
            {
                // A value that fails to convert, such as "70000" for a ushort field or non-numeric
                // text, throws, and the catch keeps the raw text in the extra property map
                // instead.
                try
                {
                    switch(r.Name)
                    {
                        case "breakoutPortSpeedGb" :
                            this.breakoutPortSpeedGb = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "childAction" :
                            this.childAction = r.Value;
                            break;
                        case "countBreakoutPorts" :
                            this.countBreakoutPorts = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "descr" :
                            this.descr = r.Value;
                            break;
                        case "dn" :
                            this.dn = r.Value;
                            break;
                        case "endPortId" :
                            this.endPortId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "intId" :
                            this.intId = r.Value;
                            break;
                        case "name" :
                            this.name = r.Value;
                            break;
                        case "policyLevel" :
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner" :
                            this.policyOwner = r.Value;
                            break;
                        case "portAttribute" :
                            this.portAttribute = r.Value;
                            break;
                        case "portSpeedGb" :
                            this.portSpeedGb = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "rn" :
                            this.rn = r.Value;
                            break;
                        case "sacl" :
                            this.sacl = r.Value;
                            break;
                        case "startPortId" :
                            this.startPortId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status" :
                            this.status = r.Value;
                            break;
                        default :
                            // Unknown attribute names are kept with their first character
                            // upper-cased, so WriteXml can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no children and no end tag, so reading on would consume nodes
            // that belong to the parent.
            if (empty) return;
            // Text, comments and other non-element nodes fall through this loop and are skipped.
            while (r.Read())
            {
                // This works only if each child's LoadFromXml consumes up to its own end tag, so
                // that the first EndElement seen here belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The factory picks the class from the element name. The child is added to the
                    // list before it loads, and it receives the same handle.
                    UcsBase ch = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ch);
                    ch.LoadFromXml(r, handle);
                    continue;
                }
            }
        }

        /// <summary>
        /// Builds the relative name from the two naming ids. For example, startPortId 1 and
        /// endPortId 48 give "port-cap-start-1-end-48".
        /// </summary>
        public static string MakeRn(uint startPortId, uint endPortId)
        {
            return string.Format("port-cap-start-{0}-end-{1}", startPortId.ToString(), endPortId.ToString());
        }

        /// <summary>
        /// Holds one entry, the same as the privilege array passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]
        {
            ""
        };
    }
}
