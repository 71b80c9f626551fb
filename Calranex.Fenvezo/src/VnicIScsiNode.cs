/*
 * Represents one iSCSI node record as a managed object that round-trips through XML. LoadFromXml
 * fills the private fields from an element's attributes and recursively builds child objects, and
 * WriteXml writes them back out. The writable properties set bits in the inherited dirtyMask0, so
 * a WriteXmlOption.Dirty pass sends only the attributes that changed. Read-only values are written
 * only with WriteXmlOption.All. The static property descriptors and Meta describe names, access,
 * patterns and ranges, and MakeRn supplies the fixed relative name.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class VnicIScsiNode : FenvezoManagedObject
    {

        /// <summary>
        /// The six OWNER_ constants are the exact strings OwnerMeta lists as allowed values for the
        /// read-only owner attribute, so Owner can be compared against them.
        /// </summary>
        public const string OWNER_CONN__POLICY = "conn_policy";
        
        public const string OWNER_INITIATOR__POLICY = "initiator_policy";
        
        public const string OWNER_LOGICAL = "logical";
        
        public const string OWNER_PHYSICAL = "physical";
        
        public const string OWNER_POLICY = "policy";
        
        public const string OWNER_UNKNOWN = "unknown";

        /// <exclude/>
        private const uint FLD_MASK0_CHILDACTION = (uint)0x1u << 4;
        
        /// <exclude/>
        private const uint FLD_MASK0_INITIATORNAME = (uint)0x1u << 5;
        
        /// <exclude/>
        private const uint FLD_MASK0_INITIATORPOLICYNAME = (uint)0x1u << 6;
        
        /// <exclude/>
        private const uint FLD_MASK0_IQNIDENTPOOLNAME = (uint)0x1u << 7;

        /// <exclude/>
        private const uint FLD_MASK0 = (uint)0x1u << 0 | (uint)0x1u << 1 | (uint)0x1u << 2 | (uint)0x1u << 3 | (uint)0x1u << 4 | (uint)0x1u << 5 | (uint)0x1u << 6 | (uint)0x1u << 7;

        /// <summary>
        /// Each descriptor pairs the C# name with the XML attribute name, value type, first version
        /// and access type. Read-only string properties also carry two numeric limits (0 and 256
        /// for dn). Where a pattern is given, it is the regular expression a value should match;
        /// for example, initiatorName allows up to 223 letters, digits, dots, colons and hyphens.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta InitNameSuffixMeta = new UcsPropertyMeta("InitNameSuffix", "initNameSuffix", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta InitiatorNameMeta = new UcsPropertyMeta("InitiatorName", "initiatorName", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9a-zA-Z\.:-]{0,223}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta InitiatorPolicyNameMeta = new UcsPropertyMeta("InitiatorPolicyName", "initiatorPolicyName", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta IqnIdentPoolNameMeta = new UcsPropertyMeta("IqnIdentPoolName", "iqnIdentPoolName", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta OperInitiatorPolicyNameMeta = new UcsPropertyMeta("OperInitiatorPolicyName", "operInitiatorPolicyName", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta OperIqnIdentPoolNameMeta = new UcsPropertyMeta("OperIqnIdentPoolName", "operIqnIdentPoolName", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Owner is the only property here with an enumerated list of values, and that list repeats
        /// the OWNER_ constants.
        /// </summary>
        public static readonly UcsPropertyMeta OwnerMeta = new UcsPropertyMeta("Owner", "owner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"conn_policy","initiator_policy","logical","physical","policy","unknown"}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class metadata gives the element name vnicIScsiNode, the fixed rn iscsi-node, Create
        /// access, the child classes FaultInst and VnicIqnHistory, the privileges and the property
        /// descriptors.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("VnicIScsiNode", "vnicIScsiNode", "iscsi-node", _VersionMeta.Version201m, UcsMoMeta.AccessType.Create, new string[] { "FaultInst", "VnicIqnHistory" }, new string[] { "admin", "ls-config", "ls-network", "ls-server" }, new UcsPropertyMeta[] { DnMeta, InitNameSuffixMeta, InitiatorNameMeta, InitiatorPolicyNameMeta, IqnIdentPoolNameMeta, OperInitiatorPolicyNameMeta, OperIqnIdentPoolNameMeta, OwnerMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta });
        /// <summary>
        /// Only childAction, initiatorName, initiatorPolicyName and iqnIdentPoolName have setters
        /// in this class; every other field is assigned only by LoadFromXml.
        /// </summary>
        private string childAction;
        private ulong fltAggr;
        private string initNameSuffix;
        private string initiatorName;
        private string initiatorPolicyName;
        private string iqnIdentPoolName;
        private string operInitiatorPolicyName;
        private string operIqnIdentPoolName;
        private string owner;
        private ulong propAcl;
        private string sacl;

        /// <exclude/>
        public static string[] AccessPrivilege = { "admin", "ls-config", "ls-network", "ls-server" };

        /// <summary>
        /// Sets bits 0 through 7 (0xFF). This covers the inherited dn, rn, status and
        /// extra-property bits 0 to 3 as well as this class's four writable fields, so the next
        /// Dirty write emits all of them as if they had changed.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0; // All properties are dirty.
        }
 
        protected internal string ChildAction
        {
            get { return childAction; }

            // Each setter ORs its bit into dirtyMask0 before storing the value, even when the new
            // value equals the old one, so any assignment marks the attribute for the next Dirty
            // write.
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }

        /// <summary>
        /// FltAggr has no setter: its value comes only from the fltAggr attribute in LoadFromXml,
        /// and it is written back only when the option is All.
        /// </summary>
        protected internal ulong FltAggr
        {
            get { return fltAggr; }
        }

        /// <summary>
        /// No dirty bit exists for this property or for the Oper*, Owner, PropAcl and Sacl
        /// properties below, so all of them are emitted only with WriteXmlOption.All.
        /// </summary>
        public string InitNameSuffix
        {
            get { return initNameSuffix; }
        }

        public string InitiatorName
        {
            get { return initiatorName; }

            // For example, assigning InitiatorName sets bit 5 (0x20). If no other bit was set,
            // dirtyMask0 becomes 0x20, and a Dirty write puts only the initiatorName attribute on
            // this element.
            set { dirtyMask0 |= FLD_MASK0_INITIATORNAME; initiatorName = value; }
        }

        public string InitiatorPolicyName
        {
            get { return initiatorPolicyName; }

            set { dirtyMask0 |= FLD_MASK0_INITIATORPOLICYNAME; initiatorPolicyName = value; }
        }

        public string IqnIdentPoolName
        {
            get { return iqnIdentPoolName; }

            set { dirtyMask0 |= FLD_MASK0_IQNIDENTPOOLNAME; iqnIdentPoolName = value; }
        }

        public string OperInitiatorPolicyName
        {
            get { return operInitiatorPolicyName; }
        }

        public string OperIqnIdentPoolName
        {
            get { return operIqnIdentPoolName; }
        }

        public string Owner
        {
            get { return owner; }
        }

        public ulong PropAcl
        {
            get { return propAcl; }
        }

        public string Sacl
        {
            get { return sacl; }
        }

        /// <summary>
        /// The cast to UcsBase throws InvalidCastException for a ManagedObject that is not a
        /// UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Delegates with the element name vnicIScsiNode; the overload that takes a name lets the
        /// same attributes be written under a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnicIScsiNode", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // When IsDirty reports false in Dirty mode, nothing is written, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) { return; }

            w.WriteStartElement(localName);
            
            // Writable attributes follow one rule: any option other than Dirty writes them, and
            // Dirty writes them only if their bit is set. Bits 0 to 3 are checked for dn, rn,
            // status and the extra properties.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)0x1u << 0) != 0)
                w.WriteAttributeString("dn", dn);
            
            // Read-only values are written only for All, so neither Dirty nor any other option
            // sends them.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fltAggr", XmlConvert.ToString(fltAggr));
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("initNameSuffix", initNameSuffix);
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_INITIATORNAME) != 0)
                w.WriteAttributeString("initiatorName", initiatorName);
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_INITIATORPOLICYNAME) != 0)
                w.WriteAttributeString("initiatorPolicyName", initiatorPolicyName);
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_IQNIDENTPOOLNAME) != 0)
                w.WriteAttributeString("iqnIdentPoolName", iqnIdentPoolName);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operInitiatorPolicyName", operInitiatorPolicyName);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operIqnIdentPoolName", operIqnIdentPoolName);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("owner", owner);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)0x1u << 1) != 0)
                w.WriteAttributeString("rn", rn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)0x1u << 2) != 0)
                w.WriteAttributeString("status", status);
            
            // Keys were stored through FirstCharUpper on load and pass through FirstCharLower
            // here, so unknown attributes are written back under a lower-first name.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)0x1u << 3) != 0)
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(key.FirstCharLower(), xtraProperty[key]);
            
            // Children are written before the end element so that they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before moving onto the attributes, because on an
            // attribute node the reader reports false. The saved flag decides whether any child
            // content follows.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Each attribute is routed to its field. Names not listed go to xtraProperty, so they
            // survive a load-and-write round trip.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "fltAggr":
                            // XmlConvert.ToUInt64 throws on text that is not an unsigned number,
                            // such as "-1". The catch below then stores the raw text in
                            // xtraProperty, and fltAggr keeps its earlier value.
                            this.fltAggr = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "initNameSuffix":
                            this.initNameSuffix = r.Value;
                            break;
                        case "initiatorName":
                            this.initiatorName = r.Value;
                            break;
                        case "initiatorPolicyName":
                            this.initiatorPolicyName = r.Value;
                            break;
                        case "iqnIdentPoolName":
                            this.iqnIdentPoolName = r.Value;
                            break;
                        case "operInitiatorPolicyName":
                            this.operInitiatorPolicyName = r.Value;
                            break;
                        case "operIqnIdentPoolName":
                            this.operIqnIdentPoolName = r.Value;
                            break;
                        case "owner":
                            this.owner = r.Value;
                            break;
                        case "propAcl":
                            this.propAcl = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            xtraProperty.Add(r.Name.FirstCharUpper(), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(r.Name.FirstCharUpper(), r.Value);
                }

            }

            // A self-closing element has no end tag, so returning here stops the loop below from
            // consuming the parent's following nodes.
            if (isEmpty) return;
            // Each child element is created from its tag name by ClassFactory, added to child, and
            // given the reader so it consumes its own subtree. Text and other node types are
            // skipped, and the first end element reached here belongs to this element, which ends
            // the loop.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }

        }
        /// <summary>
        /// Always returns iscsi-node, matching the rn in Meta, which has no [Property] placeholder.
        /// </summary>
        public static string MakeRn()
        {
            return ("iscsi-node");
        }
    }
}
