/*
 * Holds one network interface record (address, MTU, state and related strings) as a read-mostly
 * managed object and moves it to and from XML. LoadFromXml fills the private fields straight from
 * attributes. Unknown or unparsable attributes go to xtraProperty, and child elements are built
 * through ClassFactory. WriteXml writes the fields back, choosing attributes by WriteXmlOption
 * and, in Dirty mode, by bits of the inherited dirtyMask0. Only the ChildAction and Name setters
 * and MarkDirty set those bits, so loading alone marks nothing dirty. The static constructor
 * builds the property and class metadata, and MakeRn reproduces its rn pattern.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Security;
    using System.Xml;

    /// <summary>
    /// Class representing OsEthIntf Managed Object.
    /// </summary>
    public class OsEthIntf : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed operState values; they repeat the names array given to OperStateMeta in the
        /// static constructor, so a new state has to be added in both places.
        /// </summary>
        public const string OPER_STATE_DOWN = "down";
        public const string OPER_STATE_FAILED = "failed";
        public const string OPER_STATE_INDETERMINATE = "indeterminate";
        public const string OPER_STATE_UP = "up";
        /// <summary>
        /// Dirty bits in the inherited dirtyMask0. WriteXml also tests literal bits 1 (dn), 2 (rn),
        /// 4 (status) and 8 (extra properties), so 0x10 and 0x20 complete the set and FLD_MASK0 =
        /// 0x3f is the OR of all six.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_NAME = 0x20u;
        private const uint FLD_MASK0 = 0x3f;
        public static readonly UcsPropertyMeta AddrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta MtuMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta OperStateMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TransportMeta;
        public static readonly UcsPropertyMeta TypeMeta;
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Backing fields are assigned directly by LoadFromXml, which bypasses the setters, so
        /// loaded values set no dirty bits.
        /// </summary>
        private string addr;
        private string childAction;
        private uint mtu;
        private string name;
        private string operState;
        private string sacl;
        private string transport;
        private string type;
        /// <summary>
        /// Set by the static constructor to the same single privilege that is passed into Meta.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Replaces the mask with all six bits rather than OR-ing them in, so the next Dirty-mode
        /// WriteXml writes childAction, dn, name, rn, status and every extra property.
        /// </summary>
        public override void MarkDirty()
        {
            base.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Has no setter and no dirty bit, so addr changes only through LoadFromXml and is written
        /// only under WriteXmlOption.AllConfig.
        /// </summary>
        public string Addr { get { return this.addr; } }

        /// <summary>
        /// Setting this flags bit 0x10, so a Dirty-mode write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get {
                return this.childAction;
            }
            set {
                base.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public uint Mtu { get { return this.mtu; } }

        /// <summary>
        /// Name is the naming property used by MakeRn; its setter flags bit 0x20 so a Dirty-mode
        /// write includes it.
        /// </summary>
        public string Name
        {
            get {
                return this.name;
            }
            set {
                base.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        public string OperState { get { return this.operState; } }

        public string Sacl { get { return this.sacl; } }

        public string Transport { get { return this.transport; } }

        public string Type { get { return this.type; } }

        /// <summary>
        /// Appends to the inherited child list that childWriteXml serializes; the cast throws
        /// InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Serialize given FENVEZO Managed Object (MO) in .Net format to XML format.The serialized object can be de-serialized back to .net form by calling LoadFromXml method. Serializes all attributes of the FENVEZO managed object. 
        /// </summary>
        /// <param name="w">XmlWriter</param>
        /// <param name="option">WriteXmlOptions.IncludeChildren for recursive serialization</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // Uses the same tag that the static constructor gives to Meta.
            WriteXml(w, "osEthIntf", option);
        }

        /// <summary>
        /// Serialize given FENVEZO Managed Object (MO) in .Net format to XML format.The serialized object can be de-serialized back to .net form by calling LoadFromXml method. Serializes all attributes of the FENVEZO managed object. 
        /// </summary>
        /// <param name="w">XmlWriter</param>
        /// <param name="localName">New XmlTag to be used instead of the MO tag.</param>
        /// <param name="option">WriteXmlOptions.IncludeChildren for recursive serialization</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // In Dirty mode, an object with no dirty bits writes nothing, not even an empty
            // element, and its children are skipped with it.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes without a dirty bit (addr, mtu, operState, sacl, transport, type) appear
            // only under AllConfig. Masked ones appear under every option except Dirty, where
            // their bit must be set. Example: after only Name is set, dirtyMask0 is 0x20 and a
            // Dirty write gives the element with just name, plus whatever childWriteXml adds.
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("addr", this.addr);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                // XmlConvert gives the culture-invariant form that XmlConvert.ToUInt32 in
                // LoadFromXml reads back.
                w.WriteAttributeString("mtu", XmlConvert.ToString(this.mtu));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("operState", this.operState);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("transport", this.transport);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("type", this.type);
            }
            // Extra properties share bit 8; their keys pass through FirstCharLower here and
            // FirstCharUpper on load.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0))
            {
                foreach (string str in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                }
            }
            // Children are written inside this element, before it is closed, with the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Load the given XML into FENVEZO MO object. Overwrite MO onpect with the state in XML file. Typically this method is used to instantiate a FenvezoMoObject that was previously saved to xml using WriteXml method. Any missing attributes in XML file leaves the attribute in its original state (carry forward state). 
        /// <para/>It expects the XmlReader to be pointing at the xml node corresponding to this managed object defined by static meta attributes in this class like XmlAttribute, ClassId etc.
        /// </summary>
        /// <param name="r">XmlReader</param>
        /// <returns>None</returns>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to attributes, because IsEmptyElement is false once the reader
            // sits on an attribute; a self-closing element would otherwise fall into the child
            // loop below.
            bool IsNew = r.IsEmptyElement;
            SetHandle(handle);
            // Each attribute present overwrites its field, and absent ones keep their current
            // value, so loading into an existing object merges.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "addr":
                            addr = r.Value;
                            break;

                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        // XmlConvert.ToUInt32 throws on non-numeric or out-of-range text such as
                        // "abc" or "-1". The catch below then stores the raw text as an extra
                        // property, and mtu keeps its previous value.
                        case "mtu":
                            mtu = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "name":
                            name = r.Value;
                            break;

                        case "operState":
                            operState = r.Value;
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

                        // Unrecognized attributes are kept so that WriteXml can emit them again.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception e) {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }   
            }
            // A self-closing element has no children and no end tag, so loading stops with the
            // reader on its last attribute.
            if (IsNew)
                return;

            // Scans until an end tag. A child loaded this same way stops on its own end tag, so
            // the next EndElement seen here closes this object.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is added to the list before it loads, and it gets the same handle
                    // as this object.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Follows the Meta pattern "intf-[Name]"; for example "eth0" gives "intf-eth0", and a null
        /// name gives "intf-".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("intf-{0}", name);
        }

        public OsEthIntf()
        {
        }

        /// <summary>
        /// Runs once before the class is first used. Addr accepts six colon-separated hex pairs or
        /// 0, Mtu lists the range 1500-9000, and Name allows 1 to 16 letters, digits and - . : _.
        /// Sacl, Transport and Type accept comma-separated lists of at most five of their keywords,
        /// and Status accepts at most four.
        /// </summary>
        static OsEthIntf()
        {
            AddrMeta = new UcsPropertyMeta("Addr", "addr", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[0], new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            MtuMeta = new UcsPropertyMeta("Mtu", "mtu", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[0], new string[] { "1500-9000" });
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[0], new string[] { "0-4294967295" });
            string[] names = new string[] { "down", "failed", "indeterminate", "up" };
            OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, null, names, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[0], new string[] { "0-4294967295" });
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[0], new string[] { "0-4294967295" });
            // Class metadata: the tag osEthIntf, the rn pattern that MakeRn follows, an empty
            // child-class list, the read-only privilege and all ten property metas.
            Meta = new UcsMoMeta("OsEthIntf", "osEthIntf", "intf-[Name]", _VersionMeta.Version302a, UcsMoMeta.AccessType.Implicit, new string[0], new string[] { "read-only" }, new UcsPropertyMeta[] { AddrMeta, DnMeta, MtuMeta, NameMeta, OperStateMeta, RnMeta, SaclMeta, StatusMeta, TransportMeta, TypeMeta });
            AccessPrivilege = new string[] { "read-only" };
        }
    }
}
