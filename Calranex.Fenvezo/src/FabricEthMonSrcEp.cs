namespace Calranex.Fenvezo
{
    using System;
    using Calranex.Ucs.Core;
    using System.Xml;

    /// <summary>
    /// Monitoring source endpoint whose relative name is "mon-src-" plus Name. Each writable
    /// property sets a dirty bit in its setter, so a Dirty-mode write sends only the attributes
    /// that changed.
    /// </summary>
    public class FabricEthMonSrcEp : FenvezoManagedObject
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
        public string Direction
        {
            get { return direction; }
            set
            {
                dirtyMask0 |= FLD_MASK0_DIRECTION;
                direction = value;
            }
        }
        public string Name
        {
            get { return name; }
            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        /// <summary>
        /// Sacl, Transport and Type have no setter and no dirty bit. They are filled only by
        /// LoadFromXml and written only with WriteXmlOption.All.
        /// </summary>
        public string Sacl
        {
            get { return sacl; }
        }
        /// <summary>
        /// SessionMeta limits this to 1-255 although the field is a uint, and the setter does not
        /// check the range.
        /// </summary>
        public uint Session
        {
            get { return session; }
            set
            {
                dirtyMask0 |= FLD_MASK0_SESSION;
                session = value;
            }
        }
        public string Transport
        {
            get { return transport; }
        }
        public string Type
        {
            get { return type; }
        }
        public static string[] AccessPrivilege = new string[] { "admin", "ext-lan-config", "ext-lan-policy" ,   };
        /// <summary>
        /// Builds the relative name without validating it: "span1" gives "mon-src-span1". NameMeta
        /// allows 1 to 16 characters of letters, digits and "-._:".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("mon-src-{0}", name);
        }
        public FabricEthMonSrcEp() { }
        /// <summary>
        /// 0xff sets the four local bits (0x10 to 0x80) and the four low bits this class does not
        /// define, so the next Dirty write sends every writable attribute.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricEthMonSrcEp", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With nothing changed, no element is written at all, not even an empty one.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if ( ((option != WriteXmlOption.Dirty)||((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) )
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ( ((option != WriteXmlOption.Dirty)||((dirtyMask0 & FLD_MASK0_DIRECTION) != 0)) )
            {
                w.WriteAttributeString("direction", this.direction);
            }
            if ( ((option != WriteXmlOption.Dirty)||((dirtyMask0 & FLD_MASK0_DN) != 0)) )
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ( ((option != WriteXmlOption.Dirty)||((dirtyMask0 & FLD_MASK0_NAME) != 0)) )
            {
                w.WriteAttributeString("name", this.name);
            }
            if ( ((option != WriteXmlOption.Dirty)||((dirtyMask0 & FLD_MASK0_RN) != 0)) )
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // Options other than Dirty and All still write the writable attributes but leave out
            // the read-only ones.
            if ( (option == WriteXmlOption.All) )
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ( ((option != WriteXmlOption.Dirty)||((dirtyMask0 & FLD_MASK0_SESSION) != 0)) )
            {
                // XmlConvert keeps the number culture-independent, matching XmlConvert.ToUInt32 on
                // load.
                w.WriteAttributeString("session", XmlConvert.ToString(this.session));
            }
            if ( ((option != WriteXmlOption.Dirty)||((dirtyMask0 & FLD_MASK0_STATUS) != 0)) )
            {
                w.WriteAttributeString("status", this.status);
            }
            if ( (option == WriteXmlOption.All) )
            {
                w.WriteAttributeString("transport", this.transport);
            }
            if ( (option == WriteXmlOption.All) )
            {
                w.WriteAttributeString("type", this.type);
            }
            if ( ((option != WriteXmlOption.Dirty)||((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)) )
            {
                // Keys were stored with a capital first letter on load, and lowering it restores
                // the wire name: "FooBar" becomes "fooBar" again.
                foreach (var xtraKey in this.xtraProperty.Keys)
                {  
                     w.WriteAttributeString(CoreUtils.FirstCharLower(xtraKey), xtraProperty[xtraKey]);
                }
            }
            // Children are written before the end tag so they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer reports the element.
            var isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            for (var attributeCount = r.AttributeCount; attributeCount > 0; attributeCount--)
            {
                r.MoveToNextAttribute();
                // A value that fails to parse, such as a non-numeric or over-range session, is
                // kept as an extra property instead of aborting the load.
                try
                {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "direction":
                            this.direction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "session":
                            this.session = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "transport":
                            this.transport = r.Value;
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
            // A self-closing element has no children and no end tag to consume.
            if (isEmpty) return;
            while (r.Read())
            {
                // Stops at the next end tag; text and other non-element nodes are skipped.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's type is chosen from its element name, and the child shares this
                    // object's handle.
                    var mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                 }
            }
        }
        /// <summary>
        /// Direction accepts only both, rx or tx.
        /// </summary>
        public static readonly UcsPropertyMeta DirectionMeta = new UcsPropertyMeta("Direction", "direction", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[]{ DIRECTION_BOTH, DIRECTION_RX, DIRECTION_TX,     }, new string[]{ "0-4294967295",     });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" } );

        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{1,16}", new string[]{}, new string[]{ "0-4294967295" } );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" } );

        /// <summary>
        /// Sacl is described from Version302a, later than the other properties.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{ "0-4294967295" } );

        public static readonly UcsPropertyMeta SessionMeta = new UcsPropertyMeta("Session", "session", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[]{}, new string[]{ "1-255",     });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295" } );

        public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[]{}, new string[]{ "0-4294967295" } );

        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[]{}, new string[]{ "0-4294967295" } );

        public const string DIRECTION_BOTH = "both";
        public const string DIRECTION_RX = "rx";
        public const string DIRECTION_TX = "tx";

        /// <summary>
        /// The relative-name pattern mon-src-[Name] ties the rn to Name, the same form MakeRn
        /// produces.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricEthMonSrcEp", "fabricEthMonSrcEp", @"mon-src-[Name]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[]{"admin","ext-lan-config","ext-lan-policy" ,   } , new UcsPropertyMeta[] { DirectionMeta , DnMeta , NameMeta , RnMeta , SaclMeta , SessionMeta , StatusMeta , TransportMeta , TypeMeta ,   });
        private string childAction;
        private string direction;
        private string name;
        private string sacl;
        private uint session;
        private string transport;
        private string type;
        /// <summary>
        /// Dirty bits for the writable properties. Bits below 0x10 are not defined here.
        /// </summary>
        const uint FLD_MASK0_DIRECTION = 0x20;
        const uint FLD_MASK0_NAME = 0x40;
        const uint FLD_MASK0_SESSION = 0x80;
        const uint FLD_MASK0 = 0xff;
        const uint FLD_MASK0_CHILDACTION = 0x10;
    }
}
