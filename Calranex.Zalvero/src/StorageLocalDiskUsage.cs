using System;
using System.Xml;
using System.Runtime.Serialization.Json;
using Calranex.Ucs.Core;


namespace Calranex.Zalvero {
///<summary>
///<para>This class defines the actual usage of the local physical drives.</para>
///<para>Information for Local physical drives being managed by the storage controller.
///If the local physical drives are absent, or there is no
///information on the local physical drives as provided by the storage
///controller, this managed object returns an empty managed object
///array.</para>
///</summary>
    public class StorageLocalDiskUsage :ZalveroManagedObject {
        // Property declarations....
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xFF, null, new string[] {}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The block, span, state and drive strings allow up to 0x1FE (510) characters, twice the
        /// 255 allowed for dn and rn.
        /// </summary>
        public static readonly UcsPropertyMeta NumberOfBlocksMeta = new UcsPropertyMeta("NumberOfBlocks", "numberOfBlocks", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x1FE, null, new string[] {}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// PhysicalDrive is the only read-only property here and is the key in the rn pattern
        /// "pd-[PhysicalDrive]".
        /// </summary>
        public static readonly UcsPropertyMeta PhysicalDriveMeta = new UcsPropertyMeta("PhysicalDrive", "physicalDrive", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1FE, null, new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xFF, null, new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta SpanMeta = new UcsPropertyMeta("Span", "span", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x1FE, null, new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta StartingBlockMeta = new UcsPropertyMeta("StartingBlock", "startingBlock", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x1FE, null, new string[] {}, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta StateMeta = new UcsPropertyMeta("State", "state", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x1FE, null, new string[] {}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Status accepts the empty string or exactly one of the four words, unlike the
        /// comma-separated list allowed by the slot class.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta VirtualDriveMeta = new UcsPropertyMeta("VirtualDrive", "virtualDrive", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x1FE, null, new string[] {}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The rn is "pd-" followed by the physical drive string, so drive "5" gives "pd-5".
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageLocalDiskUsage", "storageLocalDiskUsage", "pd-[PhysicalDrive]", _VersionMeta.Version151f, UcsMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, NumberOfBlocksMeta, PhysicalDriveMeta, RnMeta, SpanMeta, StartingBlockMeta, StateMeta, StatusMeta, VirtualDriveMeta });
        
        public static readonly UcsMoMeta ModularMeta = StorageLocalDiskUsageModular.Meta;
        
        // Attribute declarations...
        private string childAction; 
        /// <summary>
        /// Numeric-looking fields are kept as raw strings, so loading never fails to parse them and
        /// they are never range-checked.
        /// </summary>
        private string numberOfBlocks; 
        private string physicalDrive; 
        private string span; 
        private string startingBlock; 
        private string state; 
        private string virtualDrive; 
            
            public override void MarkDirty() {
                // Sets the same four-bit mask as the slot class, so every change is written
                // whenever the Dirty option is used.
                dirtyMask0 = 0xf;
        }
        
        ///<summary>
        ///The child action.
        ///<para>The child action deletes the child object or subtree which is specified in the wsa xml data</para>
        ///</summary>
        protected internal string ChildAction { get { return childAction; } }
        
        ///<summary>
        ///Number of blocks contained in the local physical drive.
        ///</summary>
        public string NumberOfBlocks { get { return numberOfBlocks; } }
        
        ///<summary>
        ///Logical drive number. This is a unique identifier for the local physical drive.
        ///</summary>
        public string PhysicalDrive { get { return physicalDrive; } }
        
        ///<summary>
        ///Span index on the VD.
        ///</summary>
        public string Span { get { return span; } }
        
        ///<summary>
        ///The block number where the local physical drive begins.
        ///</summary>
        public string StartingBlock { get { return startingBlock; } }
        
        ///<summary>
        ///The operability state of the local physical drive. Applicable states are: Online, Offline, Undefined.
        ///</summary>
        public string State { get { return state; } }
        
        ///<summary>
        ///Virtual Drive owning the PD.
        ///</summary>
        public string VirtualDrive { get { return virtualDrive; } }
        
        ///<summary>
        ///Add a child ManagedObject.
        ///<para> Adds a child managed object </para>
        ///</summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            child.Add((UcsBase)mo);
        }

        public static string[] AccessPrivilege;

        
        ///<summary>
        ///To write xml of StorageLocalDiskUsage managed object.
        ///</summary>        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "storageLocalDiskUsage", option);
        }

        ///<summary>
        ///To write xml of StorageLocalDiskUsage managed object with a given local name.
        ///</summary>                
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // An object that is not dirty emits nothing in Dirty mode, and its children are
            // skipped along with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
                // Attributes are written in alphabetical order of their names, which matches the
                // order of the metas.
                if(option == WriteXmlOption.All) {
                    w.WriteAttributeString("childAction", childAction);
                }
                if(option == WriteXmlOption.All) {
                    w.WriteAttributeString("dn", dn);
                }
                if(option == WriteXmlOption.All) {
                    w.WriteAttributeString("numberOfBlocks", numberOfBlocks);
                }
                if(option == WriteXmlOption.All) {
                    w.WriteAttributeString("physicalDrive", physicalDrive);
                }
                if(option == WriteXmlOption.All) {
                    w.WriteAttributeString("rn", rn);
                }
                if(option == WriteXmlOption.All) {
                    w.WriteAttributeString("span", span);
                }
                if(option == WriteXmlOption.All) {
                    w.WriteAttributeString("startingBlock", startingBlock);
                }
                if(option == WriteXmlOption.All) {
                    w.WriteAttributeString("state", state);
                }
                if(option == WriteXmlOption.All) {
                    w.WriteAttributeString("status", status);
                }
                if(option == WriteXmlOption.All) {
                    w.WriteAttributeString("virtualDrive", virtualDrive);
                }

                childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        ///<summary>
        ///To load attributes from given XmlReader
        ///</summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // This is captured before the attribute loop because once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "numberOfBlocks":
                            this.numberOfBlocks = r.Value;
                            break;
                        case "physicalDrive":
                            this.physicalDrive = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "span":
                            this.span = r.Value;
                            break;
                        case "startingBlock":
                            this.startingBlock = r.Value;
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "virtualDrive":
                            this.virtualDrive = r.Value;
                            break;
                        default:
                            // Every known attribute here is a plain string copy, so only this Add
                            // or the one in the catch block can throw.
                            xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception) {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Returning here leaves the reader on the last attribute of a self-closing element.
            if (isEmpty)
                return;

            //read sub elements
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // Each child element is added to the list before it loads, so if its load
                    // throws, a partly read child stays in the list.
                    UcsBase u = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : 0);
                    child.Add(u);
                    u.LoadFromXml(r, handle);
                }
            }
        }
        
        public static string MakeRn(string physicalDrive) {
            // The drive string is inserted as it is, so a null or empty value gives the rn "pd-".
            return string.Format("pd-{0}", physicalDrive);
        }

        #region ucscoremeta
        static StorageLocalDiskUsage() {
            AccessPrivilege = new string[] {"admin","user","read-only"};
        }
        #endregion ucscoremeta

    }
}
