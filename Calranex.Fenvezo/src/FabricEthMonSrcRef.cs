namespace Calranex.Fenvezo
{
    using System;
    using Calranex.Ucs.Core;
    using System.Xml;

    /// <summary>
    /// Reference to a monitoring source, with the relative name "src-ref-" plus Id. Only
    /// ChildAction and Id are settable, and each records a dirty bit for Dirty-mode writes.
    /// </summary>
    public class FabricEthMonSrcRef : FenvezoManagedObject
    {
        protected internal string ChildAction
        {
            get { return childAction; }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        public ulong Id
        {
            get { return id; }
            set
            {
                dirtyMask0 |= FLD_MASK0_ID;
                id = value;
            }
        }
        /// <summary>
        /// Sacl, SourceDn, SourceType and Type have no setter and no dirty bit. They come only from
        /// LoadFromXml and are written only with WriteXmlOption.All.
        /// </summary>
        public string Sacl
        {
            get { return sacl; }
        }
        public string SourceDn
        {
            get { return sourceDn; }
        }
        public string SourceType
        {
            get { return sourceType; }
        }
        public string Type
        {
            get { return type; }
        }
        public static string[] AccessPrivilege = new string[] { "admin", "ext-lan-config", "ext-lan-policy" ,   };
        /// <summary>
        /// Id 7 gives "src-ref-7". No check is made against IdMeta's stated range of 0-4294967295,
        /// even though the field is a ulong.
        /// </summary>
        public static string MakeRn(ulong id)
        {
            return string.Format("src-ref-{0}", id.ToString());
        }
        public FabricEthMonSrcRef() { }
        /// <summary>
        /// 0x3f sets the local bits 0x10 and 0x20 plus the four low bits this class does not
        /// define, so the next Dirty write sends every writable attribute.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricEthMonSrcRef", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With nothing changed, no element is written at all.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if ( ((option != WriteXmlOption.Dirty)||((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) )
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ( ((option != WriteXmlOption.Dirty)||((dirtyMask0 & FLD_MASK0_DN) != 0)) )
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ( ((option != WriteXmlOption.Dirty)||((dirtyMask0 & FLD_MASK0_ID) != 0)) )
            {
                // XmlConvert writes the ulong culture-independently, matching XmlConvert.ToUInt64
                // on load.
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if ( ((option != WriteXmlOption.Dirty)||((dirtyMask0 & FLD_MASK0_RN) != 0)) )
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // Options other than Dirty and All skip the read-only attributes but still write the
            // writable ones.
            if ( (option == WriteXmlOption.All) )
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ( (option == WriteXmlOption.All) )
            {
                w.WriteAttributeString("sourceDn", this.sourceDn);
            }
            if ( (option == WriteXmlOption.All) )
            {
                w.WriteAttributeString("sourceType", this.sourceType);
            }
            if ( ((option != WriteXmlOption.Dirty)||((dirtyMask0 & FLD_MASK0_STATUS) != 0)) )
            {
                w.WriteAttributeString("status", this.status);
            }
            if ( (option == WriteXmlOption.All) )
            {
                w.WriteAttributeString("type", this.type);
            }
            if ( ((option != WriteXmlOption.Dirty)||((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)) )
            {
                // Lowering the first letter undoes the capitalization applied on load, so "FooBar"
                // goes back out as "fooBar".
                foreach (var xtraKey in this.xtraProperty.Keys)
                {  
                     w.WriteAttributeString(CoreUtils.FirstCharLower(xtraKey), xtraProperty[xtraKey]);
                }
            }
            // Children go before the end tag so they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first, because after MoveToNextAttribute the reader is on an attribute node
            // and IsEmptyElement no longer describes the element.
            var isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            for (var attributeCount = r.AttributeCount; attributeCount > 0; attributeCount--)
            {
                r.MoveToNextAttribute();
                // A negative, non-numeric or over-range id makes ToUInt64 throw, and the raw text
                // is then kept as an extra property instead of failing the load.
                try
                {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            this.id = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "sourceDn":
                            this.sourceDn = r.Value;
                            break;
                        case "sourceType":
                            this.sourceType = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        // Unknown attributes are kept so they are written back out later.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                     }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }								
            }
            // A self-closing element has no children and no end tag to read.
            if (isEmpty) return;
            while (r.Read())
            {
                // Stops at the next end tag; text and other non-element nodes are skipped.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the child's type, and the child loads with the same
                    // handle.
                    var mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                 }
            }
        }
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" } );

        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" } );

        /// <summary>
        /// Sacl is described from Version302a, later than the other properties.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{ "0-4294967295" } );

        public static readonly UcsPropertyMeta SourceDnMeta = new UcsPropertyMeta("SourceDn", "sourceDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" } );

        /// <summary>
        /// SourceType is limited to the thirteen SOURCE_TYPE_ values below.
        /// </summary>
        public static readonly UcsPropertyMeta SourceTypeMeta = new UcsPropertyMeta("SourceType", "sourceType", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[]{ SOURCE_TYPE_FCOEUPLINK_PORT, SOURCE_TYPE_FCOEUPLINK_PORTCHANNEL, SOURCE_TYPE_HOST_PORT, SOURCE_TYPE_NAS_PORT, SOURCE_TYPE_NAS_PORT_CHANNEL, SOURCE_TYPE_PORT_CHANNEL, SOURCE_TYPE_SERVER_PORT, SOURCE_TYPE_STORAGE, SOURCE_TYPE_UPLINK_PORT, SOURCE_TYPE_VHBA, SOURCE_TYPE_VLAN, SOURCE_TYPE_VM_NIC, SOURCE_TYPE_VNIC,     }, new string[]{ "0-4294967295",     });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295" } );

        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[]{}, new string[]{ "0-4294967295" } );

        public const string SOURCE_TYPE_FCOEUPLINK_PORT = "fcoeuplink-port";
        public const string SOURCE_TYPE_FCOEUPLINK_PORTCHANNEL = "fcoeuplink-portchannel";
        public const string SOURCE_TYPE_HOST_PORT = "host-port";
        public const string SOURCE_TYPE_NAS_PORT = "nas-port";
        public const string SOURCE_TYPE_NAS_PORT_CHANNEL = "nas-port-channel";
        public const string SOURCE_TYPE_PORT_CHANNEL = "port-channel";
        public const string SOURCE_TYPE_SERVER_PORT = "server-port";
        public const string SOURCE_TYPE_STORAGE = "storage";
        public const string SOURCE_TYPE_UPLINK_PORT = "uplink-port";
        public const string SOURCE_TYPE_VHBA = "vhba";
        public const string SOURCE_TYPE_VLAN = "vlan";
        public const string SOURCE_TYPE_VM_NIC = "vm-nic";
        public const string SOURCE_TYPE_VNIC = "vnic";

        /// <summary>
        /// The relative-name pattern src-ref-[Id] ties the rn to Id, the same form MakeRn produces.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricEthMonSrcRef", "fabricEthMonSrcRef", @"src-ref-[Id]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[]{"admin","ext-lan-config","ext-lan-policy" ,   } , new UcsPropertyMeta[] { DnMeta , IdMeta , RnMeta , SaclMeta , SourceDnMeta , SourceTypeMeta , StatusMeta , TypeMeta ,   });
        private string childAction;
        private ulong id;
        private string sacl;
        private string sourceDn;
        private string sourceType;
        private string type;
        /// <summary>
        /// Dirty bits for the two settable properties. Bits below 0x10 are not defined here.
        /// </summary>
        const uint FLD_MASK0_ID = 0x20;
        const uint FLD_MASK0 = 0x3f;
        const uint FLD_MASK0_CHILDACTION = 0x10;
    }
}
