/*
 * Represents a server node as a managed object. Its hardware inventory (CPUs, cores, threads,
 * memory, adaptors, host interfaces, identity strings) and its power and presence states are
 * loaded from XML, while adminPower and usrLbl can be changed and sent back. LoadFromXml fills the
 * fields from an element's attributes, parsing the counters with XmlConvert and diverting unknown
 * or unparsable attributes to xtraProperty, then builds nested elements through ClassFactory. The
 * two setters record changes as bits in dirtyMask0, and WriteXml in DirtyOnly mode uses those bits
 * to write only the changed attributes. MakeRn formats a name from a server id.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class ComputeServerNode : ZalveroManagedObject
    {
        /// <summary>
        /// Replaces the mask with all six bits of FLD_MASK0 (1 + 2 + 4 + 8 + 16 + 32 = 63). A later
        /// DirtyOnly write then includes adminPower, usrLbl, dn, rn, status and every extra
        /// property, which are exactly the attributes those bits gate in WriteXml.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Named values for adminPower, the one power field with a setter; the setter does not
        /// check its input against this list.
        /// </summary>
        public const string ADMIN_POWER_BMC_RESET_DEFAULT = "bmc-reset-default";
        public const string ADMIN_POWER_BMC_RESET_IMMEDIATE = "bmc-reset-immediate";
        public const string ADMIN_POWER_CMOS_RESET_IMMEDIATE = "cmos-reset-immediate";
        public const string ADMIN_POWER_CYCLE_IMMEDIATE = "cycle-immediate";
        public const string ADMIN_POWER_DIAGNOSTIC_INTERRUPT = "diagnostic-interrupt";
        public const string ADMIN_POWER_DOWN = "down";
        public const string ADMIN_POWER_HARD_RESET_IMMEDIATE = "hard-reset-immediate";
        public const string ADMIN_POWER_POLICY = "policy";
        public const string ADMIN_POWER_SOFT_SHUT_DOWN = "soft-shut-down";
        public const string ADMIN_POWER_UP = "up";
        public const string AVAILABLE_MEMORY_ = "";
        public const string MEMORY_SPEED_ = "";
        public const string MEMORY_SPEED_UNSPECIFIED = "unspecified";
        /// <summary>
        /// Named values for operPower, which has no setter and is only read from XML.
        /// </summary>
        public const string OPER_POWER_DEGRADED = "degraded";
        public const string OPER_POWER_ERROR = "error";
        public const string OPER_POWER_NOT_SUPPORTED = "not-supported";
        public const string OPER_POWER_OFF = "off";
        public const string OPER_POWER_OFFDUTY = "offduty";
        public const string OPER_POWER_OFFLINE = "offline";
        public const string OPER_POWER_ON = "on";
        public const string OPER_POWER_ONLINE = "online";
        public const string OPER_POWER_POWER_SAVE = "power-save";
        public const string OPER_POWER_TEST = "test";
        public const string OPER_POWER_UNKNOWN = "unknown";
        /// <summary>
        /// Named values for presence, which, like operPower, has no setter.
        /// </summary>
        public const string PRESENCE_EMPTY = "empty";
        public const string PRESENCE_EQUIPPED = "equipped";
        public const string PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE = "equipped-identity-unestablishable";
        public const string PRESENCE_EQUIPPED_NOT_PRIMARY = "equipped-not-primary";
        public const string PRESENCE_EQUIPPED_WITH_MALFORMED_FRU = "equipped-with-malformed-fru";
        public const string PRESENCE_INACCESSIBLE = "inaccessible";
        public const string PRESENCE_MISMATCH = "mismatch";
        public const string PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE = "mismatch-identity-unestablishable";
        public const string PRESENCE_MISSING = "missing";
        public const string PRESENCE_UNAUTHORIZED = "unauthorized";
        public const string PRESENCE_UNKNOWN = "unknown";
        public const string TOTAL_MEMORY_ = "";
        /// <summary>
        /// Bits 16 and 32 track the two setters. Bits 1, 2, 4 and 8 appear as literals in WriteXml
        /// for dn, rn, status and the extra properties, and together they make up 63.
        /// </summary>
        private const uint FLD_MASK0_ADMINPOWER = 16u;
        private const uint FLD_MASK0_USRLBL = 32u;
        private const uint FLD_MASK0 = 63u;

        public static readonly UcsMoMeta Meta = null;

        public static readonly UcsMoMeta ModularMeta = ComputeServerNodeModular.Meta;

        public static string[] AccessPrivilege = { "admin", "user", "read-only"};
            
        private string adminPower;
        private string availableMemory;
        private string childAction;
        private string memorySpeed;
        private string model;
        private string name;
        /// <summary>
        /// The counters use fixed-width unsigned types, so LoadFromXml's XmlConvert calls reject
        /// out-of-range text. numOfAdaptors and numOfCpus hold 0 to 255, and the two interface
        /// counts hold 0 to 65535.
        /// </summary>
        private byte numOfAdaptors;
        private UInt64 numOfCores;
        private UInt64 numOfCoresEnabled;
        private byte numOfCpus;
        private UInt16 numOfEthHostIfs;
        private UInt16 numOfFcHostIfs;
        private UInt64 numOfThreads;
        private string operPower;
        private string originalUuid;
        private string presence;
        private string serial;
        private string serverId;
        private string totalMemory;
        private string usrLbl;
        private string uuid;
        private string vendor;

        public string AdminPower
        {
            get
            {
                return this.adminPower;
            }
            set 
            {
                // ORs bit 16 in without clearing other bits. For example, starting from a mask of
                // 0, setting AdminPower and then UsrLbl gives 16 | 32 = 48, and a DirtyOnly write
                // then emits just adminPower and usrLbl.
                this.dirtyMask0 |= FLD_MASK0_ADMINPOWER;
                this.adminPower = value;
            }
        }

        public string AvailableMemory
        {
            get
            {
                return this.availableMemory;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string MemorySpeed
        {
            get
            {
                return this.memorySpeed;
            }
        }

        public string Model
        {
            get
            {
                return this.model;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public byte NumOfAdaptors
        {
            get
            {
                return this.numOfAdaptors;
            }
        }

        public UInt64 NumOfCores
        {
            get
            {
                return this.numOfCores;
            }
        }

        public UInt64 NumOfCoresEnabled
        {
            get
            {
                return this.numOfCoresEnabled;
            }
        }

        public byte NumOfCpus
        {
            get
            {
                return this.numOfCpus;
            }
        }

        public UInt16 NumOfEthHostIfs
        {
            get
            {
                return this.numOfEthHostIfs;
            }
        }

        public UInt16 NumOfFcHostIfs
        {
            get
            {
                return this.numOfFcHostIfs;
            }
        }

        public UInt64 NumOfThreads
        {
            get
            {
                return this.numOfThreads;
            }
        }

        public string OperPower
        {
            get
            {
                return this.operPower;
            }
        }

        public string OriginalUuid
        {
            get
            {
                return this.originalUuid;
            }
        }

        public string Presence
        {
            get
            {
                return this.presence;
            }
        }

        public string Serial
        {
            get
            {
                return this.serial;
            }
        }

        public string ServerId
        {
            get
            {
                return this.serverId;
            }
        }

        public string TotalMemory
        {
            get
            {
                return this.totalMemory;
            }
        }

        public string UsrLbl
        {
            get
            {
                return this.usrLbl;
            }
            set 
            {
                // Same pattern with bit 32; assigning an unchanged value still marks the field
                // dirty.
                this.dirtyMask0 |= FLD_MASK0_USRLBL;
                this.usrLbl = value;
            }
        }

        public string Uuid
        {
            get
            {
                return this.uuid;
            }
        }

        public string Vendor
        {
            get
            {
                return this.vendor;
            }
        }



        #region ucscoreutils.ModelToPackage($model, 'method')

        /// <summary>
        /// Appends to the base class's child list; the cast throws InvalidCastException for a
        /// ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
    

        #endregion

        #region Common methods and static methods

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Uses computeServerNode as the element name.
            WriteXml(w, "computeServerNode", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In DirtyOnly mode a clean object writes nothing at all, neither its element nor its
            // children.
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // The settable fields, plus dn, rn, status and the extra properties, are written for
            // any option except DirtyOnly, and under DirtyOnly only when their bit is set. Every
            // other attribute is written only under Default, so none of them goes out in a
            // DirtyOnly update.
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_ADMINPOWER) != 0))
            {
                w.WriteAttributeString("adminPower", this.adminPower);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("availableMemory", this.availableMemory);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("memorySpeed", this.memorySpeed);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("model", this.model);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("name", this.name);
            }
            // A counter is skipped when xtraProperty holds the matching capitalised key, which
            // LoadFromXml stores when parsing that attribute failed. For example, numOfCpus="300"
            // overflows a byte, so the raw text lands in xtraProperty under the FirstCharUpper
            // form of the name, which this check expects to be NumOfCpus. The field keeps its
            // earlier value, and the attribute is written once, from xtraProperty below, rather
            // than also from the field.
            if (option == WriteXmlOption.Default && !this.xtraProperty.ContainsKey("NumOfAdaptors"))
            {
                // XmlConvert.ToString formats the number culture-independently, matching the
                // XmlConvert parsing in LoadFromXml.
                w.WriteAttributeString("numOfAdaptors", System.Xml.XmlConvert.ToString(this.numOfAdaptors));
            }
            if (option == WriteXmlOption.Default && !this.xtraProperty.ContainsKey("NumOfCores"))
            {
                w.WriteAttributeString("numOfCores", System.Xml.XmlConvert.ToString(this.numOfCores));
            }
            if (option == WriteXmlOption.Default && !this.xtraProperty.ContainsKey("NumOfCoresEnabled"))
            {
                w.WriteAttributeString("numOfCoresEnabled", System.Xml.XmlConvert.ToString(this.numOfCoresEnabled));
            }
            if (option == WriteXmlOption.Default && !this.xtraProperty.ContainsKey("NumOfCpus"))
            {
                w.WriteAttributeString("numOfCpus", System.Xml.XmlConvert.ToString(this.numOfCpus));
            }
            if (option == WriteXmlOption.Default && !this.xtraProperty.ContainsKey("NumOfEthHostIfs"))
            {
                w.WriteAttributeString("numOfEthHostIfs", System.Xml.XmlConvert.ToString(this.numOfEthHostIfs));
            }
            if (option == WriteXmlOption.Default && !this.xtraProperty.ContainsKey("NumOfFcHostIfs"))
            {
                w.WriteAttributeString("numOfFcHostIfs", System.Xml.XmlConvert.ToString(this.numOfFcHostIfs));
            }
            if (option == WriteXmlOption.Default && !this.xtraProperty.ContainsKey("NumOfThreads"))
            {
                w.WriteAttributeString("numOfThreads", System.Xml.XmlConvert.ToString(this.numOfThreads));
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("operPower", this.operPower);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("originalUuid", this.originalUuid);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("presence", this.presence);
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & 2u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("serial", this.serial);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("serverId", this.serverId);
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("totalMemory", this.totalMemory);
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_USRLBL) != 0))
            {
                w.WriteAttributeString("usrLbl", this.usrLbl);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("uuid", this.uuid);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("vendor", this.vendor);
            }
            // Extra properties are all gated by the single bit 8, never one by one. Each key is
            // written with FirstCharLower, reversing the FirstCharUpper used when LoadFromXml
            // stored it.
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & 8u) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children follow the attributes because attributes cannot be added once child content
            // has started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Captured before visiting attributes, because IsEmptyElement reports false while the
            // reader sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);    
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminPower":
                            this.adminPower = r.Value; 
                        break;
                        case "availableMemory":
                            this.availableMemory = r.Value; 
                        break;
                        case "childAction":
                            this.childAction = r.Value; 
                        break;
                        case "dn":
                            this.dn = r.Value; 
                        break;
                        case "memorySpeed":
                            this.memorySpeed = r.Value; 
                        break;
                        case "model":
                            this.model = r.Value; 
                        break;
                        case "name":
                            this.name = r.Value; 
                        break;
                        case "numOfAdaptors":
                            // XmlConvert.ToByte throws on text such as "abc" or "256". The catch
                            // below then stores the raw string in xtraProperty, and the field
                            // keeps its earlier value.
                            this.numOfAdaptors = System.Xml.XmlConvert.ToByte(r.Value); 
                        break;
                        case "numOfCores":
                            // ToUInt64 accepts 0 to 18446744073709551615; text outside that range
                            // or not numeric takes the same fallback.
                            this.numOfCores = System.Xml.XmlConvert.ToUInt64(r.Value); 
                        break;
                        case "numOfCoresEnabled":
                            this.numOfCoresEnabled = System.Xml.XmlConvert.ToUInt64(r.Value); 
                        break;
                        case "numOfCpus":
                            this.numOfCpus = System.Xml.XmlConvert.ToByte(r.Value); 
                        break;
                        case "numOfEthHostIfs":
                            this.numOfEthHostIfs = System.Xml.XmlConvert.ToUInt16(r.Value); 
                        break;
                        case "numOfFcHostIfs":
                            this.numOfFcHostIfs = System.Xml.XmlConvert.ToUInt16(r.Value); 
                        break;
                        case "numOfThreads":
                            this.numOfThreads = System.Xml.XmlConvert.ToUInt64(r.Value); 
                        break;
                        case "operPower":
                            this.operPower = r.Value; 
                        break;
                        case "originalUuid":
                            this.originalUuid = r.Value; 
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
                        case "serverId":
                            this.serverId = r.Value; 
                        break;
                        case "status":
                            this.status = r.Value; 
                        break;
                        case "totalMemory":
                            this.totalMemory = r.Value; 
                        break;
                        case "usrLbl":
                            this.usrLbl = r.Value; 
                        break;
                        case "uuid":
                            this.uuid = r.Value; 
                        break;
                        case "vendor":
                            this.vendor = r.Value; 
                        break;
                        default:
                            // Unknown names go to xtraProperty, so they are written back under
                            // Default, and under DirtyOnly when bit 8 is set.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch(Exception)
                {
                    // A failed conversion in any numeric case lands here, keeping the attribute's
                    // raw text.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag of its own, so reading further
            // would consume the parent's nodes.
            if (isEmpty)
            {
                return; 
            }
       
            // Text and whitespace are skipped. The loop ends at the first end tag, which relies on
            // each nested LoadFromXml stopping on its own child's end tag.
            while(r.Read())
            {
                if(r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if(r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The child class comes from the element name and the handle's ModelType, or
                    // ModelType.Default without a handle; a non-null handle must be a
                    // ZalveroHandle. The child is attached before it loads.
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Default);
                    this.child.Add(ucsBase);
                                       
                    ucsBase.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(string serverId)
        {
            // Prefixes the id with server-, so serverId "3" gives server-3. A null id gives just
            // server-, since string.Format renders a null argument as an empty string.
            return string.Format("server-{0}", serverId);
        }

        #endregion

    }
}
