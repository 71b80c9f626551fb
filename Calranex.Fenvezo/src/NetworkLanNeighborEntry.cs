////////////////////////////////////////////////////////////////
// This is generated code
////////////////////////////////////////////////////////////////

using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// <br/>The LLDP(Link Layer Discovery Protocol) Neighbor
    /// </summary>
    [Serializable]
    public partial class NetworkLanNeighborEntry : FenvezoManagedObject
    {
        /// <summary>
        /// Most neighbor text properties pass 0 and 510 where Dn, Rn and FiPortDn pass 0 and 256.
        /// Nothing in this class reads these descriptors, so they do not affect how values are
        /// stored, written or parsed.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsPropertyMeta CapabilitiesMeta = new UcsPropertyMeta("Capabilities", "capabilities", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsPropertyMeta DeviceIdMeta = new UcsPropertyMeta("DeviceId", "deviceId", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// FiPortDn is plain text here. LoadFromXml stores it as read, and nothing in this class
        /// looks up the object it names.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsPropertyMeta FiPortDnMeta = new UcsPropertyMeta("FiPortDn", "fiPortDn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsPropertyMeta IpV4AddressMeta = new UcsPropertyMeta("IpV4Address", "ipV4Address", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsPropertyMeta IpV4MgmtAddressMeta = new UcsPropertyMeta("IpV4MgmtAddress", "ipV4MgmtAddress", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// LocalInterface is the single Naming property and the only one passing 1 rather than 0 as
        /// its first integer. It fills the [LocalInterface] slot of the rn pattern in Meta.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsPropertyMeta LocalInterfaceMeta = new UcsPropertyMeta("LocalInterface", "localInterface", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// NativeVlan is the only numeric property. Because it is a ushort, LoadFromXml parses it
        /// with XmlConvert.ToUInt16, so a value such as "70000" or "-1" fails and lands in
        /// xtraProperty.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsPropertyMeta NativeVlanMeta = new UcsPropertyMeta("NativeVlan", "nativeVlan", typeof(ushort), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsPropertyMeta PlatformMeta = new UcsPropertyMeta("Platform", "platform", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsPropertyMeta RemoteInterfaceMeta = new UcsPropertyMeta("RemoteInterface", "remoteInterface", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Sacl carries the Version302a tag, and SerialNumber and SystemName carry Version224a,
        /// while the rest carry Version223a. No code in this class compares these tags.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsPropertyMeta SerialNumberMeta = new UcsPropertyMeta("SerialNumber", "serialNumber", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Status is Internal, not ReadOnly. Its pattern permits up to four comma-separated words
        /// from removed, created, modified and deleted, but the value is stored without being
        /// matched.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsPropertyMeta SystemNameMeta = new UcsPropertyMeta("SystemName", "systemName", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Meta lists the fifteen property descriptors alphabetically and names the rn pattern
        /// if-[LocalInterface], which MakeRn reproduces.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static readonly UcsMoMeta Meta = new UcsMoMeta("NetworkLanNeighborEntry", "networkLanNeighborEntry", "if-[LocalInterface]", _VersionMeta.Version223a, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] { CapabilitiesMeta, DeviceIdMeta, DnMeta, FiPortDnMeta, IpV4AddressMeta, IpV4MgmtAddressMeta, LocalInterfaceMeta, NativeVlanMeta, PlatformMeta, RemoteInterfaceMeta, RnMeta, SaclMeta, SerialNumberMeta, StatusMeta, SystemNameMeta });
        
        /// <summary>
        /// AccessPrivilege holds the same "read-only" entry that Meta receives, but as a separate
        /// array object. Changing its contents does not touch the array passed to Meta.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Backs the static meta data")]
        public static string[] AccessPrivilege = { "read-only" };
        /// <summary>
        /// WriteXml uses bits 0 to 3 for dn, rn, status and the extra properties. This class
        /// therefore numbers its own flags from bit 4: childAction is 16 and localInterface is 32.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = (uint)1u << 4;
        const uint FLD_MASK0_LOCALINTERFACE = (uint)1u << 5;
        
        /// <summary>
        /// Only childAction and localInterface have setters and dirty bits. Every other field is
        /// filled by LoadFromXml and reaches XML only under WriteXmlOption.All.
        /// </summary>
        private string capabilities;
        private string childAction;
        private string deviceId;
        private string fiPortDn;
        private string ipV4Address;
        private string ipV4MgmtAddress;
        private string localInterface;
        private ushort nativeVlan;
        private string platform;
        private string remoteInterface;
        private string sacl;
        private string serialNumber;
        private string systemName;
        
        /// <summary>
        /// 16 | 32 | 31 evaluates to 63, which is bits 0 to 5. That covers dn, rn, status, the
        /// extra properties, childAction and localInterface. The explicit shift term equals
        /// FLD_MASK0_LOCALINTERFACE.
        /// </summary>
        const uint FLD_MASK0 = (FLD_MASK0_CHILDACTION | (uint)1u << 5 | 31);


        /// <summary>
        /// This assigns the full mask of 63, replacing any earlier bits, so the next Dirty write
        /// emits every masked attribute.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }        

        public string Capabilities
        {
            get 
            {
                return this.capabilities;
            }
        }

        /// <summary>
        /// Only subclasses and this assembly can reach this property. Setting it raises bit 16,
        /// which makes a Dirty write include childAction.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }

            set {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }


        /// <summary>
        /// Like every getter-only property here, the value comes straight from the last
        /// LoadFromXml. On a freshly constructed object it is null, or 0 for NativeVlan.
        /// </summary>
        public string DeviceId
        {
            get 
            {
                return this.deviceId;
            }
        }

        public string FiPortDn
        {
            get 
            {
                return this.fiPortDn;
            }
        }

        public string IpV4Address
        {
            get 
            {
                return this.ipV4Address;
            }
        }

        public string IpV4MgmtAddress
        {
            get 
            {
                return this.ipV4MgmtAddress;
            }
        }

        public string LocalInterface
        {
            get 
            {
                return this.localInterface;
            }


            // The setter raises bit 32 without rebuilding rn or dn. It accepts any string,
            // including null or empty.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_LOCALINTERFACE;
                this.localInterface = value;
            }
        }

        public ushort NativeVlan
        {
            get 
            {
                return this.nativeVlan;
            }
        }

        public string Platform
        {
            get 
            {
                return this.platform;
            }
        }

        public string RemoteInterface
        {
            get 
            {
                return this.remoteInterface;
            }
        }

        public string Sacl
        {
            get 
            {
                return this.sacl;
            }
        }

        public string SerialNumber
        {
            get 
            {
                return this.serialNumber;
            }
        }

        public string SystemName
        {
            get 
            {
                return this.systemName;
            }
        }


        #region Constructor

        /// <summary>
        /// The constructor sets nothing, so every field of this class keeps its default until a
        /// setter or LoadFromXml runs.
        /// </summary>
        public NetworkLanNeighborEntry()
        {
        }

        #endregion ~Constructor


        #region ManagedObject Members
        /// <summary>
        /// Casting throws InvalidCastException if mo is not a UcsBase, and nothing is added in that
        /// case.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// This delegates with networkLanNeighborEntry, the XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "networkLanNeighborEntry", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an object with no dirty bits produces no element at all.
            if (option == WriteXmlOption.Dirty && (!IsDirty()))
                return;
            w.WriteStartElement(localName);
            
            // Two rules alternate through this method. Attributes with a dirty bit are written for
            // any option other than Dirty, and under Dirty only if their bit is set. The eleven
            // fields without a bit are written only under All.
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("capabilities", this.capabilities);
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) 
                w.WriteAttributeString("childAction", this.childAction);

            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("deviceId", this.deviceId);

            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) 
                w.WriteAttributeString("dn", this.dn);

            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("fiPortDn", this.fiPortDn);

            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("ipV4Address", this.ipV4Address);

            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("ipV4MgmtAddress", this.ipV4MgmtAddress);

            // For example, setting LocalInterface = "x" on a clean object gives mask 32. A Dirty
            // write then yields an element whose only attribute is localInterface="x".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_LOCALINTERFACE) != 0) 
                w.WriteAttributeString("localInterface", this.localInterface);
            
            // XmlConvert.ToString writes the invariant decimal form. A never-loaded object
            // therefore writes nativeVlan="0" rather than leaving the attribute out.
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("nativeVlan", XmlConvert.ToString(this.nativeVlan));

            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("platform", this.platform);

            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("remoteInterface", this.remoteInterface);

            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) 
                w.WriteAttributeString("rn", this.rn);

            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("sacl", this.sacl);

            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("serialNumber", this.serialNumber);

            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) 
                w.WriteAttributeString("status", this.status);

            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("systemName", this.systemName);


            // Bit 8 controls the extra properties as one group. Their keys go through
            // FirstCharLower, the counterpart of the FirstCharUpper used when LoadFromXml stored
            // them.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) 
            {
                foreach (string key in this.xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }


            // Children follow the attributes because XmlWriter will not accept an attribute once
            // element content has been written.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before MoveToNextAttribute because IsEmptyElement is false on an
            // attribute node, and the self-closing case would be missed.
            bool empty_tag = r.IsEmptyElement;
            this.SetHandle(handle);

            // Attributes go straight into fields, bypassing the setters. A freshly loaded object
            // gains no dirty bits, and its loaded values stay out of a Dirty write.
            while (r.MoveToNextAttribute()) 
            {
                try 
                {
                    switch (r.Name)
                    {
                        case "capabilities":
                            this.capabilities = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "deviceId":
                            this.deviceId = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "fiPortDn":
                            this.fiPortDn = r.Value;
                            break;

                        case "ipV4Address":
                            this.ipV4Address = r.Value;
                            break;

                        case "ipV4MgmtAddress":
                            this.ipV4MgmtAddress = r.Value;
                            break;

                        case "localInterface":
                            this.localInterface = r.Value;
                            break;

                        case "nativeVlan":
                            // ToUInt16 throws on non-numeric text and on values outside 0 to
                            // 65535. The catch below then files the attribute under its
                            // FirstCharUpper key in xtraProperty and leaves nativeVlan at its
                            // previous value.
                            this.nativeVlan = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "platform":
                            this.platform = r.Value;
                            break;

                        case "remoteInterface":
                            this.remoteInterface = r.Value;
                            break;

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "sacl":
                            this.sacl = r.Value;
                            break;

                        case "serialNumber":
                            this.serialNumber = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "systemName":
                            this.systemName = r.Value;
                            break;

                        // Attributes this class does not know are kept in xtraProperty, so a later
                        // WriteXml can carry them back out.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    // When parsing one attribute fails, its raw text moves into xtraProperty and
                    // the loop goes on to the next attribute.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                
            }
    
            // A self-closing element has no content or end tag. The child loop must not run, or it
            // would consume nodes of the enclosing element.
            if (empty_tag)
                return;

            // Nested LoadFromXml calls consume each child's end tag, so the first EndElement met
            // at this level is this element's own closing tag.
            while (r.Read()) 
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
            
                if (r.NodeType == XmlNodeType.Element) 
                {
                    // ClassFactory picks the child type from the element name. The child joins the
                    // list before loading, so a load that throws leaves it there partly filled.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        #endregion ~ManagedObject Members

        #region Static helper functions
            /// <summary>
            /// Crete unique name using the key values
            /// </summary>
            public static string MakeRn(string localInterface)
            {
                // This performs no checks. MakeRn("x") gives "if-x", and a null argument becomes
                // an empty string, giving "if-".
                return string.Format("if-{0}", localInterface);
            }

        #endregion ~Static helper functions

    }
}
