/*
 * Holds one management-interface object: read-only status strings, writable IPv4/IPv6 state and
 * mode, and the metadata that gives each property its XML name, access and allowed values.
 * LoadFromXml fills the fields from an element's attributes, keeps unknown or unparseable
 * attributes in xtraProperty, then creates and loads each child element through ClassFactory.
 * Setters for writable properties OR a bit into dirtyMask0. WriteXml reads those bits, so the
 * Dirty option emits only changed attributes while Default emits everything. MakeRn builds the
 * relative name from the mode in the iface- form the class metadata declares.
 */
namespace Calranex.Fenvezo
{    
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class MgmtInterface : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed configState values, in the order ConfigStateMeta lists them; the property has no
        /// setter, so code here only compares against them and never assigns them.
        /// </summary>
        public const string CONFIG_STATE_INCOMPLETE = "incomplete";
        
        public const string CONFIG_STATE_INVALID_PINNING = "invalidPinning";
        
        public const string CONFIG_STATE_UNRESOLVED_VLAN = "unresolvedVlan";
        
        public const string CONFIG_STATE_UNSUPPORTED_FIRMWARE = "unsupportedFirmware";
        
        public const string CONFIG_STATE_UNSUPPORTED_SERVER = "unsupportedServer";
        
        public const string CONFIG_STATE_UNSUPPORTED_VLAN = "unsupportedVlan";
        
        public const string CONFIG_STATE_VALID = "valid";
        
        /// <summary>
        /// The IPv4 and IPv6 state constants use the same three strings, so a value read from
        /// either property compares equal to either set.
        /// </summary>
        public const string IP_V4_STATE_NONE = "none";
        
        public const string IP_V4_STATE_POOLED = "pooled";
        
        public const string IP_V4_STATE_STATIC = "static";
        
        public const string IP_V6_STATE_NONE = "none";
        
        public const string IP_V6_STATE_POOLED = "pooled";
        
        public const string IP_V6_STATE_STATIC = "static";
        
        /// <summary>
        /// isDefaultDerived may arrive as either false/no or true/yes, so a check for one meaning
        /// has to accept both spellings.
        /// </summary>
        public const string IS_DEFAULT_DERIVED_FALSE = "false";
        
        public const string IS_DEFAULT_DERIVED_NO = "no";
        
        public const string IS_DEFAULT_DERIVED_TRUE = "true";
        
        public const string IS_DEFAULT_DERIVED_YES = "yes";
        
        /// <summary>
        /// The only mode value ModeMeta allows; MakeRn(MODE_IN_BAND) gives iface-in-band.
        /// </summary>
        public const string MODE_IN_BAND = "in-band";
        
        public const string OPER_STATE_DEPLOYED = "deployed";
        
        public const string OPER_STATE_DOWN = "down";
        
        public const string OPER_STATE_NOT_DEPLOYED = "notDeployed";
        
        public const string OPER_STATE_UNKNOWN = "unknown";
        
        public const string OPER_STATE_UP = "up";

        /// <summary>
        /// The class's own dirty bits start at 16 because WriteXml uses bits 1, 2, 4 and 8 for dn,
        /// rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16U;

        private const uint FLD_MASK0_IPV4STATE = 32U;

        private const uint FLD_MASK0_IPV6STATE = 64U;

        private const uint FLD_MASK0_MODE = 128U;

        /// <summary>
        /// All eight bits from 1 to 128 OR-ed together, the same value MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = 255U;

        /// <summary>
        /// ConfigMessage, Dn and Rn pass the numbers 0 and 510 or 0 and 256 where the enumerated
        /// properties pass null, and their value lists are empty.
        /// </summary>
        public static readonly UcsPropertyMeta ConfigMessageMeta = new UcsPropertyMeta("ConfigMessage", "configMessage", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ConfigStateMeta = new UcsPropertyMeta("ConfigState", "configState", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] { CONFIG_STATE_INCOMPLETE, CONFIG_STATE_INVALID_PINNING, CONFIG_STATE_UNRESOLVED_VLAN, CONFIG_STATE_UNSUPPORTED_FIRMWARE, CONFIG_STATE_UNSUPPORTED_SERVER, CONFIG_STATE_UNSUPPORTED_VLAN, CONFIG_STATE_VALID }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Read, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// IpV4State and IpV6State are ReadWrite, matching the setters that mark their dirty bits;
        /// each value list is built from the constants above, so editing a constant changes the
        /// metadata too.
        /// </summary>
        public static readonly UcsPropertyMeta IpV4StateMeta = new UcsPropertyMeta("IpV4State", "ipV4State", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { IP_V4_STATE_NONE, IP_V4_STATE_POOLED, IP_V4_STATE_STATIC }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta IpV6StateMeta = new UcsPropertyMeta("IpV6State", "ipV6State", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { IP_V6_STATE_NONE, IP_V6_STATE_POOLED, IP_V6_STATE_STATIC }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta IsDefaultDerivedMeta = new UcsPropertyMeta("IsDefaultDerived", "isDefaultDerived", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] { IS_DEFAULT_DERIVED_FALSE, IS_DEFAULT_DERIVED_NO, IS_DEFAULT_DERIVED_TRUE, IS_DEFAULT_DERIVED_YES }, new string[] { "0-4294967295" });

        /// <summary>
        /// Mode has Create access, and its value fills the [Mode] slot of the iface-[Mode] rn
        /// pattern in Meta.
        /// </summary>
        public static readonly UcsPropertyMeta ModeMeta = new UcsPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Create, null, null, null, new string[] { MODE_IN_BAND }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta MonitorIntervalMeta = new UcsPropertyMeta("MonitorInterval", "monitorInterval", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] { OPER_STATE_DEPLOYED, OPER_STATE_DOWN, OPER_STATE_NOT_DEPLOYED, OPER_STATE_UNKNOWN, OPER_STATE_UP }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Read, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Sacl accepts a comma-separated list of up to five tokens from none, del, mod, addchild
        /// and cascade; Status below takes up to four of removed, created, modified and deleted;
        /// both patterns also match an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class metadata: the rn pattern iface-[Mode], the child class names FaultInst and
        /// MgmtVnet, and a privilege list that AccessPrivilege repeats as a separate array, so both
        /// need the same edit.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtInterface", "mgmtInterface", "iface-[Mode]", _VersionMeta.Version221b, UcsMoMeta.AccessType.Read, new string[] { "FaultInst", "MgmtVnet" }, new string[] { "admin", "ls-compute", "ls-config", "ls-network", "ls-server" }, new UcsPropertyMeta[] { MgmtInterface.ConfigMessageMeta, MgmtInterface.ConfigStateMeta, MgmtInterface.DnMeta, MgmtInterface.IpV4StateMeta, MgmtInterface.IpV6StateMeta, MgmtInterface.IsDefaultDerivedMeta, MgmtInterface.ModeMeta, MgmtInterface.MonitorIntervalMeta, MgmtInterface.OperStateMeta, MgmtInterface.RnMeta, MgmtInterface.SaclMeta, MgmtInterface.StatusMeta });

        /// <summary>
        /// LoadFromXml assigns these fields directly, bypassing the setters, so loading sets no
        /// dirty bit.
        /// </summary>
        private string childAction;

        private string configMessage;

        private string configState;

        private string ipV4State;

        private string ipV6State;

        private string isDefaultDerived;

        private string mode;

        private uint monitorInterval;

        private string operState;

        private string sacl;

        public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-network", "ls-server" };

        public MgmtInterface()
        {
        }

        /// <summary>
        /// Sets every bit, so a following WriteXml with the Dirty option writes every bit-guarded
        /// attribute, including dn, rn, status and the extra ones.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 255U;
        }

        /// <summary>
        /// Only derived classes and this assembly can set childAction; the setter marks bit 16.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.childAction = value;
                this.dirtyMask0 = (uint)(this.dirtyMask0 | FLD_MASK0_CHILDACTION);
            }
        }

        /// <summary>
        /// This and the other getter-only properties get their values only from LoadFromXml and are
        /// written back only under the Default option.
        /// </summary>
        public string ConfigMessage
        {
            get
            {
                return this.configMessage;
            }
        }

        public string ConfigState
        {
            get
            {
                return this.configState;
            }
        }

        public string IpV4State
        {
            get
            {
                return this.ipV4State;
            }

            set
            {
                // Bit 32 is set even when the new value equals the old one, so WriteXml with Dirty
                // will still include ipV4State.
                this.ipV4State = value;
                this.dirtyMask0 = (uint)(this.dirtyMask0 | FLD_MASK0_IPV4STATE);
            }
        }

        public string IpV6State
        {
            get
            {
                return this.ipV6State;
            }

            set
            {
                // Marks bit 64 for ipV6State in the same way, whether or not the value changed.
                this.ipV6State = value;
                this.dirtyMask0 = (uint)(this.dirtyMask0 | FLD_MASK0_IPV6STATE);
            }
        }

        public string IsDefaultDerived
        {
            get
            {
                return this.isDefaultDerived;
            }
        }

        public string Mode
        {
            get
            {
                return this.mode;
            }

            set
            {
                // Marks bit 128; rn is not updated, so after changing mode the new rn has to be
                // built with MakeRn.
                this.mode = value;
                this.dirtyMask0 = (uint)(this.dirtyMask0 | FLD_MASK0_MODE);
            }
        }

        public uint MonitorInterval
        {
            get
            {
                return this.monitorInterval;
            }
        }

        public string OperState
        {
            get
            {
                return this.operState;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not a UcsBase; duplicates are not
            // checked.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Uses the element name mgmtInterface; the overload below lets a caller give another
            // tag.
            this.WriteXml(w, "mgmtInterface", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under Dirty, an object with nothing changed writes no element at all, not even an
            // empty one.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false)))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes fall into two groups. Bit-guarded ones are written under any option other
            // than Dirty, and under Dirty only when their bit is set. Getter-only ones are written
            // only under Default. So an option that is neither Default nor Dirty writes
            // childAction, dn, ipV4State, ipV6State, mode, rn, status and the extras, but leaves
            // out configMessage, configState, isDefaultDerived, monitorInterval, operState and
            // sacl.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("configMessage", this.configMessage);
            }
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("configState", this.configState);
            }
            // Bits 1, 2, 4 and 8 guard dn, rn, status and the extra attributes, and have no named
            // constants in this class.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 1U) != 0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_IPV4STATE) != 0)))
            {
                w.WriteAttributeString("ipV4State", this.ipV4State);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_IPV6STATE) != 0)))
            {
                w.WriteAttributeString("ipV6State", this.ipV6State);
            }
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("isDefaultDerived", this.isDefaultDerived);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_MODE) != 0)))
            {
                w.WriteAttributeString("mode", this.mode);
            }
            if ((option == WriteXmlOption.Default))
            {
                // XmlConvert writes the uint in invariant form, so 60 becomes "60".
                w.WriteAttributeString("monitorInterval", XmlConvert.ToString(this.monitorInterval));
            }
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("operState", this.operState);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 2U) != 0)))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 4U) != 0)))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8U) != 0)))
            {
                // Keys were stored with the first letter raised, so lowering it restores the name:
                // an unknown fooBar loads as FooBar and is written back as fooBar.
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
			}
            // Children are written inside this element, before its end tag, with the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes first, then child elements, and stops at this element's end tag, or
        /// right after the attributes if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader is on an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before the children are read, so every child gets the same handle.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "configMessage":
                            this.configMessage = r.Value;
                            break;

                        case "configState":
                            this.configState = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "ipV4State":
                            this.ipV4State = r.Value;
                            break;

                        case "ipV6State":
                            this.ipV6State = r.Value;
                            break;

                        case "isDefaultDerived":
                            this.isDefaultDerived = r.Value;
                            break;

                        case "mode":
                            this.mode = r.Value;
                            break;

                        case "monitorInterval":
                            // XmlConvert.ToUInt32 throws on text that is not a uint, such as -1 or
                            // 4294967296. The catch below then keeps the raw text in xtraProperty,
                            // and monitorInterval keeps its earlier value.
                            this.monitorInterval = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "operState":
                            this.operState = r.Value;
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
                            // An attribute this class does not know is kept under its name with
                            // the first letter raised, so WriteXml can emit it again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if ((isEmptyElement == true))
            {
                return;
            }
            // Text and other node types are skipped. A child returns at its own end tag, or after
            // its attributes when empty, so the next EndElement seen here is this element's.
            while (r.Read())
            {
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element))
                {
                    // The child's type comes from its tag name; it is added to child before it
                    // loads, then loads with the same handle.
                    UcsBase childUcsBase = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childUcsBase);
                    childUcsBase.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(string mode)
        {
            // MakeRn("in-band") returns "iface-in-band"; a null mode gives "iface-".
            return string.Format("iface-{0}", mode);
        }
    }
}
