using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary><para>The Calranex UCS Manager abstraction of an Ethernet Netflow flow monitor configuration. This monitor can attach to Netflow exporters, directing the resulting netflow traffic to that exporter.</para></summary>
    ///
    public class FabricNetflowMonitor : FenvezoManagedObject
    {



        /// <summary>
        /// NETFLOW
        /// </summary>
        public const string FLOW_MON_PROTOCOL_NETFLOW = "netflow";
        /// <summary>
        /// none
        /// </summary>
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// local
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        /// <summary>
        /// pending-policy
        /// </summary>
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        /// <summary>
        /// policy
        /// </summary>
        public const string POLICY_OWNER_POLICY = "policy";
	#region Managed Object Properties
        private const uint FLD_MASK0_CHILDACTION                 = 0x10u;
        private const uint FLD_MASK0_DESCR                       = 0x20u;
        private const uint FLD_MASK0_FLOWMONRECORDDEF            = 0x40u;
        private const uint FLD_MASK0_FLOWTIMEOUTPOLICY           = 0x80u;
        private const uint FLD_MASK0_NAME                        = 0x100u;
        private const uint FLD_MASK0_POLICYOWNER                 = 0x200u;
        /// <summary>
        /// 0x3FF is every bit from 0x001 to 0x200, which covers the four low bits and the six field
        /// bits above. Any new field bit has to be added here as well, or MarkDirty will not
        /// include it.
        /// </summary>
        private const uint FLD_MASK0                             = 0x3FFu;
        /// <summary>
        /// User input for a description.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The Dn of the object.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_NAME, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The protocol supported. This must be netflow.
        /// </summary>
        public static readonly UcsPropertyMeta FlowMonProtocolMeta = new UcsPropertyMeta("FlowMonProtocol", "flowMonProtocol", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {FLOW_MON_PROTOCOL_NETFLOW}, new string[] {"0-4294967295"});

        /// <summary>
        /// The definition, i.e. the appliance or switch, or NXOS for which the flow monitor is configured.
        /// </summary>
        public static readonly UcsPropertyMeta FlowMonRecordDefMeta = new UcsPropertyMeta("FlowMonRecordDef", "flowMonRecordDef", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The flow timeout policy in effect for the flow monitor.
        /// </summary>
        public static readonly UcsPropertyMeta FlowTimeoutPolicyMeta = new UcsPropertyMeta("FlowTimeoutPolicy", "flowTimeoutPolicy", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The Ethernet Netflow Fabric Monitor name.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The definition in use, i.e. the appliance or switch, or NXOS for which the flow monitor is configured.
        /// </summary>
        public static readonly UcsPropertyMeta OperFlowMonRecordDefMeta = new UcsPropertyMeta("OperFlowMonRecordDef", "operFlowMonRecordDef", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_NAME, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The flow timeout policy in use for the flow monitor.
        /// </summary>
        public static readonly UcsPropertyMeta OperFlowTimeoutPolicyMeta = new UcsPropertyMeta("OperFlowTimeoutPolicy", "operFlowTimeoutPolicy", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_NAME, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// A bitfield that reflects the assignment point of the MO in a policy hierarchy.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The owner of the policy.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY}, new string[] {"0-4294967295"});

        /// <summary>
        /// The Relative Name identifying the object.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_NAME, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// A placeholder for the access privileges assigned to a particular subject, or the privileges required to access a particular object.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// A placeholder for the asynchronous system generated property where the actual state of the object is tracked.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The underlying transport medium for packets the flow monitor is interested in.
        /// </summary>
        public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        ///  The flow monitor's functional type.
        /// </summary>
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The child class names, the privilege list and the property metas declared here describe
        /// what the management service accepts. AccessPrivilege repeats the same three privileges,
        /// so the two lists have to be kept in step.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricNetflowMonitor", "fabricNetflowMonitor", "lanflowmon-eth-netflow-[Name]", _VersionMeta.Version221b, UcsMoMeta.AccessType.InputOutput, new string[] { "FabricNetflowMonExporterRef", "FaultInst" }, new string[] { "admin", "ext-lan-config", "ext-lan-policy" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, FlowMonProtocolMeta, FlowMonRecordDefMeta, FlowTimeoutPolicyMeta, NameMeta, OperFlowMonRecordDefMeta, OperFlowTimeoutPolicyMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, TransportMeta, TypeMeta }); 

	#endregion

        #region Managed Object Constructors
        public FabricNetflowMonitor()
        {
        }
        #endregion

        #region Relative name helper

            /// <summary>
            /// Returns Rn of the object based on the properties of the object
            /// </summary>
            /// <param name="name"> is the value used to identify this object</param>
        public static string MakeRn(string name)
        {
            // The prefix must match the "lanflowmon-eth-netflow-[Name]" pattern in Meta. For
            // example, the name "mon1" gives "lanflowmon-eth-netflow-mon1". The name is not
            // checked against the NameMeta pattern here.
            return string.Format("lanflowmon-eth-netflow-{0}"
                            , name
                            );
        }

            /// <summary>
            /// Returns the access privileges as string array which are defined by the attribute meta in this class.
            /// </summary>
            public static string[] AccessPrivilege = { "admin", "ext-lan-config", "ext-lan-policy" };

        #endregion

        #region Property implementation
        private string childAction;
        private string descr;
        private string flowMonProtocol;
        private string flowMonRecordDef;
        private string flowTimeoutPolicy;
        private string intId;
        private string name;
        private string operFlowMonRecordDef;
        private string operFlowTimeoutPolicy;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        private string transport;
        private string type;

        public override void MarkDirty()
        {
            // Setting every bit makes a following Dirty write behave like a full write for the
            // writable attributes, dn, rn, status and the extra properties.
            dirtyMask0 = FLD_MASK0;
        }

            /// <summary>
            /// The child action of the object.
            /// </summary>
            protected internal string ChildAction
            {
                get { return childAction; }
                // Each setter sets its bit before storing the value. The bit is set even when the
                // new value equals the old one, so any assignment counts as a change.
                set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
            }

            /// <summary>
            /// User input for a description.
            /// </summary>
            public string Descr
            {
                get { return descr; }
                set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value; }
            }

            /// <summary>
            /// The protocol supported. This must be netflow.
            /// </summary>
            public string FlowMonProtocol
            {
                get { return flowMonProtocol; }
            }

            /// <summary>
            /// The definition, i.e. the appliance or switch, or NXOS for which the flow monitor is configured.
            /// </summary>
            public string FlowMonRecordDef
            {
                get { return flowMonRecordDef; }
                set { dirtyMask0 |= FLD_MASK0_FLOWMONRECORDDEF; flowMonRecordDef = value; }
            }

            /// <summary>
            /// The flow timeout policy in effect for the flow monitor.
            /// </summary>
            public string FlowTimeoutPolicy
            {
                get { return flowTimeoutPolicy; }
                set { dirtyMask0 |= FLD_MASK0_FLOWTIMEOUTPOLICY; flowTimeoutPolicy = value; }
            }

            /// <summary>
            /// The internal id of the object.
            /// </summary>
            protected internal string IntId
            {
                get { return intId; }
            }

            /// <summary>
            /// The Ethernet Netflow Fabric Monitor name.
            /// </summary>
            public string Name
            {
                get { return name; }
                // Name is the naming property. The Dn, Rn and Oper* metas refer to FLD_MASK0_NAME,
                // and the Rn is formed from it, so setting Name marks only the name bit and does
                // not recompute dn or rn.
                set { dirtyMask0 |= FLD_MASK0_NAME; name = value; }
            }

            /// <summary>
            /// The definition in use, i.e. the appliance or switch, or NXOS for which the flow monitor is configured.
            /// </summary>
            public string OperFlowMonRecordDef
            {
                get { return operFlowMonRecordDef; }
            }

            /// <summary>
            /// The flow timeout policy in use for the flow monitor.
            /// </summary>
            public string OperFlowTimeoutPolicy
            {
                get { return operFlowTimeoutPolicy; }
            }

            /// <summary>
            /// A bitfield that reflects the assignment point of the MO in a policy hierarchy.
            /// </summary>
            public uint PolicyLevel
            {
                get { return policyLevel; }
            }

            /// <summary>
            /// The owner of the policy.
            /// </summary>
            public string PolicyOwner
            {
                get { return policyOwner; }
                set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value; }
            }

            /// <summary>
            /// A placeholder for the access privileges assigned to a particular subject, or the privileges required to access a particular object.
            /// </summary>
            public string Sacl
            {
                get { return sacl; }
            }

            /// <summary>
            /// The underlying transport medium for packets the flow monitor is interested in.
            /// </summary>
            public string Transport
            {
                get { return transport; }
            }

            /// <summary>
            ///  The flow monitor's functional type.
            /// </summary>
            public string Type
            {
                get { return type; }
            }

        #endregion

        #region Child management methods
        /// <summary>
        /// Adds a child managed object to this parent managed object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast fails at run time for a ManagedObject that is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }
        #endregion
        #region Xml Serialization
        /// <summary>
        /// Serializes this object and all its children recursively.
        /// </summary>
        /// <param name="w">Xml writer returned by the framework.</param>
        /// <param name="option">option to use while serializing the object.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricNetflowMonitor", option);
        }

        /// <summary>
        /// Serializes this object with a different local name and all its children recursively.
        /// </summary>
        /// <param name="w">Xml writer returned by the framework.</param>
        /// <param name="localName">local name for the element.</param>
        /// <param name="option">option to use while serializing the object.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element.
            // Its children are then skipped as well, because childWriteXml is only reached from
            // further down.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
         
            // Each writable attribute follows one rule: it is always written in All mode and in
            // any mode other than Dirty, and in Dirty mode only when its bit in dirtyMask0 is set.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_CHILDACTION)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_DESCR)))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bits 0x01, 0x02, 0x04 and 0x08 stand for dn, rn, status and the extra properties.
            // They sit below this class's own bits, which start at 0x10, and none of the setters
            // shown here set them.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x01u)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // Read-only values are written only in All mode, so a Dirty write never sends values
            // the server owns back to it.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("flowMonProtocol", this.flowMonProtocol);
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_FLOWMONRECORDDEF)))
            {
                w.WriteAttributeString("flowMonRecordDef", this.flowMonRecordDef);
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_FLOWTIMEOUTPOLICY)))
            {
                w.WriteAttributeString("flowTimeoutPolicy", this.flowTimeoutPolicy);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_NAME)))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operFlowMonRecordDef", this.operFlowMonRecordDef);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operFlowTimeoutPolicy", this.operFlowTimeoutPolicy);
            }
            if (option == WriteXmlOption.All)
            {
                // policyLevel is a uint and is written through XmlConvert, giving
                // invariant-culture digits, for example 4294967295, which LoadFromXml can parse
                // back.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_POLICYOWNER)))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x02u)))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x04u)))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("transport", this.transport);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", this.type);
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x08u)))
            {
                // The extra properties are written back with their first letter lowered, which
                // reverses the raising done in LoadFromXml, for example "FooBar" becomes "fooBar".
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element before it is closed, so they nest under it
            // in the XML.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        #region Mo loading from Xml
        /// <summary>
        /// Loads the object's properties and children from Xml.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before moving to the attributes, because once the reader
            // sits on an attribute the flag no longer describes the element; a self-closing
            // element has no end tag, and reading on would consume the parent's content.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            // Loading assigns the backing fields directly, bypassing the setters,
                            // so values read from the server never mark the object dirty.
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "flowMonProtocol":
                            flowMonProtocol = r.Value;
                            break;
                        case "flowMonRecordDef":
                            flowMonRecordDef = r.Value;
                            break;
                        case "flowTimeoutPolicy":
                            flowTimeoutPolicy = r.Value;
                            break;
                        case "intId":
                            intId = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "operFlowMonRecordDef":
                            operFlowMonRecordDef = r.Value;
                            break;
                        case "operFlowTimeoutPolicy":
                            operFlowTimeoutPolicy = r.Value;
                            break;
                        case "policyLevel":
                            policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            policyOwner = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "transport":
                            transport = r.Value;
                            break;
                        case "type":
                            type = r.Value;
                            break;
                        default:
                            // An attribute this class does not model is kept with its first letter
                            // raised, so that WriteXml can lower it again and send it back
                            // unchanged.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // For an empty element there are no children to read, so the reader stays where it is
            // and the caller continues from the next sibling.
            if (isEmpty)
                return;

            // The child loop stops at the first end element. That element is this object's own
            // closing tag, because each nested child's LoadFromXml is expected to consume
            // everything up to and including its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comment nodes between children are skipped; only elements
                // become child objects.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element's local name chooses the class to build, so an unknown child name
                // depends on how ClassFactory handles it. Each child is added to the list before
                // it loads, and it receives the same handle as this object.
                UcsBase u = ClassFactory.CreateObject(r.Name);
                child.Add(u);
                u.LoadFromXml(r, handle);
            }
        }
        #endregion

    }

}
