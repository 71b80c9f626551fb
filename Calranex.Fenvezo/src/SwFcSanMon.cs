namespace Calranex.Fenvezo
{
    using System.Xml;

    using Calranex.Ucs.Core;

/// <summary>
///<P>One SAN Monitoring session monitoring Fibre Channel fabric port.</P>
///<P>One session monitoring one or multiple Fibre Channel ports from the same chassis.</P>
/// </summary>
    public class SwFcSanMon : FenvezoManagedObject
    {
        /// <summary>Switch A</summary>
        public const string SWITCH_ID_A = "A";

        /// <summary>Switch B</summary>
        public const string SWITCH_ID_B = "B";

        /// <summary>Undefined Switch Id</summary>
        public const string SWITCH_ID_NONE = "NONE";

        /// <summary>
        /// Bits 0 to 3 are already taken by dn, rn, status and the extra properties, so the class's
        /// own fields start at bit 4.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (1 << 4);

        private const uint FLD_MASK0_NAME = (1 << 5);

        private const uint FLD_MASK0_SWITCHID = (1 << 6);

        /// <summary>
        /// Bits 0 to 3 have no named constant. WriteXml shows bit 0 is dn, bit 1 is rn, bit 2 is
        /// status and bit 3 is the extra properties. A new field must take bit 7 or higher and be
        /// added to this mask, or MarkDirty will not cover it.
        /// </summary>
        private const uint FLD_MASK0 = (
              (1 << 0)
            | (1 << 1)
            | (1 << 2)
            | (1 << 3)
            | FLD_MASK0_CHILDACTION
            | FLD_MASK0_NAME
            | FLD_MASK0_SWITCHID);

        private string childAction;

        private string locale;

        private string name;

        private string sacl;

        private string switchId;

        private string transport;

        private string type;

        public override void MarkDirty()
        {
            // Every bit in FLD_MASK0 is set here, so a later Dirty write emits dn, rn, status,
            // childAction, name, switchId and the extra properties. FLD_MASK0 is bits 0 to 6,
            // which is 0x7F or 127.
            dirtyMask0 = FLD_MASK0 ;
        }
        
        /// <summary>
        /// Used for Restoring to original state. Not to be used normally..
        /// </summary>
        protected internal new string ChildAction
        {
            // The 'new' modifier hides the inherited ChildAction, so a caller holding a base-type
            // reference reaches the base member, not this one.
            get
            {
                return this.childAction ;
            }

            set
            {
                // Setting the bit makes childAction part of the next Dirty write. Assigning the
                // field directly, as LoadFromXml does, leaves the mask unchanged.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION ;
                this.childAction = value ;
            }
        }
        
        /// <summary>
        /// <P>Option to indicate to.. <BR/>[Default/Unknown/Server/Chassis/Internal/External].</P>
        /// </summary>
        public string Locale
        {
            get
            {
                return this.locale ;
            }
        }
        
        /// <summary>
        /// <P>Specifies a unique name for the port monitoring session. The name can be between 1 and 16 alphanumeric characters in length. You cannot use spaces or any special characters other than - (hyphen), _ (underscore), : (colon), and . (period). You also cannot change this name after the object has been saved..<BR/>Also name cannot be same as that of FC Traffic Monitoring.</P>
        /// </summary>
        public string Name
        {
            get
            {
                return this.name ;
            }

            set
            {
                // Only setter calls mark the name dirty. Values loaded from XML are not included
                // in a Dirty write unless MarkDirty is called.
                this.dirtyMask0 |= FLD_MASK0_NAME ;
                this.name = value ;
            }
        }
        
        /// <summary>
        /// <P>This field identifies the list of ACLs for this object..<BR/>Note: This property is only required for LS Switches.</P>
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl ;
            }
        }

        /// <summary>
        /// <P>Switch to which the monitoring source is attached..<BR/>Possible values are: <BR/>A: The monitoring source is attached to fabric interconnect A.<BR/>B: The monitoring source is attached to fabric interconnect B.<BR/>NONE: No switch set</P>
        /// </summary>
        public string SwitchId
        {
            get
            {
                return this.switchId ;
            }

            set
            {
                // SwitchIdMeta lists A, B and NONE, which match the SWITCH_ID constants. This
                // setter itself accepts any string.
                this.dirtyMask0 |= FLD_MASK0_SWITCHID ;
                this.switchId = value ;
            }
        }
        
        /// <summary>
        /// <P>Transport to which the monitoring source is attached..<BR/>Possible values are: <BR/>unknown: Unknown transport;<BR/>ether: Ethernet transport;<BR/>fc:FibreChannel transport;<BR/></P>
        /// </summary>
        public string Transport
        {
            get
            {
                return this.transport ;
            }
        }
        
        /// <summary>
        /// <P>Specifies what type of traffic is being monitored by monitoring sessions..<BR/>Possible values are: <BR/>unknown: Unknown session type;<BR/>lan: Session type for LAN;<BR/>san: Session type for SAN;<BR/>ipc: Session type for IPC;<BR/></P>
        /// </summary>
        public string Type
        {
            get
            {
                return this.type ;
            }
        }
        
        /// <summary>
        /// Adds the specified MO as a child of the current MO..
        /// </summary>
        /// <param name="mo">The managed object to be added as a child.</param>
        public void AddChild(ManagedObject mo)
        {
                // The cast requires mo to derive from UcsBase. Otherwise it throws
                // InvalidCastException.
                this.child.Add((UcsBase)mo) ;
        }

        /// <summary>
        /// Writes the contents of this managed object as XML content
        /// </summary>
        /// <param name="w">
        /// XmlWriter to which the XML is to be written
        /// </param>
        /// <param name="option">
        /// Option to be used when writing the XMl to make it suitable for
        /// Create, Modify, Delete, Refresh or Write operation with the
        /// FENVEZO
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "swFcSanMon", option) ;
        }

        /// <summary>
        /// Writes the contents of this managed object as XML content
        /// </summary>
        /// <param name="w">
        /// XmlWriter to which the XML is to be written
        /// </param>
        /// <param name="localName">
        /// Name to be used for the XML element wrapping the contents
        /// </param>
        /// <param name="option">
        /// Option to be used when writing the XMl to make it suitable for
        /// Create, Modify, Delete, Refresh or Write operation with the
        /// FENVEZO
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element.
            // The parent's child write therefore skips it.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return ;
            }

            w.WriteStartElement(localName) ;
            // In every mode except Dirty, each attribute is written whatever its dirty bit says.
            if ((option != WriteXmlOption.Dirty)
                || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                // ChildAction
                w.WriteAttributeString("childAction", this.childAction) ;
            }

            if ((option != WriteXmlOption.Dirty)
                || ((this.dirtyMask0 & (1 << 0)) != 0))
            {
                // Dn
                w.WriteAttributeString("dn", this.dn) ;
            }

            // Locale, sacl, transport and type have no setter and no dirty bit. They are written
            // only in Default mode, never in any other write mode.
            if (option == WriteXmlOption.Default)
            {
                // Locale
                w.WriteAttributeString("locale", this.locale) ;
            }

            if ((option != WriteXmlOption.Dirty)
                || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                // Name
                w.WriteAttributeString("name", this.name) ;
            }

            if ((option != WriteXmlOption.Dirty)
                || ((this.dirtyMask0 & (1 << 1)) != 0))
            {
                // Rn
                w.WriteAttributeString("rn", this.rn) ;
            }

            if (option == WriteXmlOption.Default)
            {
                // Sacl
                w.WriteAttributeString("sacl", this.sacl) ;
            }

            if ((option != WriteXmlOption.Dirty)
                || ((this.dirtyMask0 & (1 << 2)) != 0))
            {
                // Status
                w.WriteAttributeString("status", this.status) ;
            }

            if ((option != WriteXmlOption.Dirty)
                || ((this.dirtyMask0 & FLD_MASK0_SWITCHID) != 0))
            {
                // SwitchId
                w.WriteAttributeString("switchId", this.switchId) ;
            }

            if (option == WriteXmlOption.Default)
            {
                // Transport
                w.WriteAttributeString("transport", this.transport) ;
            }

            if (option == WriteXmlOption.Default)
            {
                // Type
                w.WriteAttributeString("type", this.type) ;
            }

            // Bit 3 decides whether every extra property is written, as a single group. No extra
            // property can be written on its own.
            if ((option != WriteXmlOption.Dirty)
                || ((this.dirtyMask0 & (1 << 3)) != 0))
            {
                // Extra Properties
                foreach (string propKey in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(propKey), this.xtraProperty[propKey]) ;
                }
            }

            // Children are written inside this element, after all attributes, because attributes
            // can no longer be written once child content starts.
            base.childWriteXml(w, option) ;
            w.WriteEndElement() ;
        }

        /// <summary>
        /// Generates and writes the required XML snippets for the provided
        /// XmlReader instance. Don't use this method; internal use only
        /// </summary>
        /// <param name ="r">The XmlReader instance that provides the required
        /// data for generating the XML<param>
        /// <param name="handle">
        /// A handle for working with the output of an operation
        /// </param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before MoveToNextAttribute. Once the reader sits on an attribute,
            // IsEmptyElement reports false, so an element like <swFcSanMon/> would otherwise be
            // taken as having content.
            var currNodeDone = r.IsEmptyElement ;
            // The handle is set before any attribute is read, and the same handle is passed to
            // every child.
            this.SetHandle(handle) ;
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known attribute names are assigned straight to the fields, so loading does
                    // not set any dirty bit.
                    switch (r.Name) 
                    {
                        case "childAction":
                            this.childAction = r.Value ;
                            break;
                        case "dn":
                            this.dn = r.Value ;
                            break;
                        case "locale":
                            this.locale = r.Value ;
                            break;
                        case "name":
                            this.name = r.Value ;
                            break;
                        case "rn":
                            this.rn = r.Value ;
                            break;
                        case "sacl":
                            this.sacl = r.Value ;
                            break;
                        case "status":
                            this.status = r.Value ;
                            break;
                        case "switchId":
                            this.switchId = r.Value ;
                            break;
                        case "transport":
                            this.transport = r.Value ;
                            break;
                        case "type":
                            this.type = r.Value ;
                            break;
                        // Unknown attributes are kept with the first letter upper-cased. The write
                        // loop lower-cases it again, so an attribute like "fooBar" goes back out
                        // under the same name.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value) ;
                            break;
                    }
                }
                catch
                {
                    // A failed assignment is stored as an extra property instead of ending the
                    // load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value) ;
                }
            }

            // An empty element has no child nodes or end tag. Reading on from here would consume
            // the parent's next node.
            if (currNodeDone)
            {
                return ;
            }

            // Now reading the child objects
            while (r.Read())
            {
                // The first end tag reached here is this element's own. Each child's LoadFromXml
                // consumes its own subtree, so a child's end tag does not stop this loop.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // Children are created from the element name and keep their document order in
                    // this.child.
                    var child = ClassFactory.CreateObject(r.Name) ;
                    this.child.Add(child) ;
                    child.LoadFromXml(r, handle) ;
                }
            }
        }
        
        /// <summary>
        /// Returns the name prefix given to the Rn
        /// </summary>
        public new static string MakeRn()
        {
            // This must match the rn prefix given to Meta in the static constructor.
            return "sanmon-fc";
        }
        
        /// <summary>
        /// Specifies the Meta Information for the current Object.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta LocaleMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SwitchIdMeta;
        public static readonly UcsPropertyMeta TransportMeta;
        public static readonly UcsPropertyMeta TypeMeta;
        public static readonly UcsMoMeta Meta;
        public static string[] AccessPrivilege;

        static SwFcSanMon()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" }) ;
            LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof (string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] { }, new string[] { @"0-4294967295" }) ;
            // The pattern allows up to 16 characters from letters, digits, hyphen, period, colon
            // and underscore.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof (string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { @"0-4294967295" }) ;
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" }) ;
            // Sacl is tied to a later version entry than the other properties.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof (string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { @"0-4294967295" }) ;
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" }) ;
            // SwitchId is Internal access with a fixed value list, where most other properties use
            // a pattern.
            SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof (string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {"A", "B", "NONE"}, new string[] { @"0-4294967295" }) ;
            TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof (string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] { }, new string[] { @"0-4294967295" }) ;
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof (string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] { }, new string[] { @"0-4294967295" }) ;

            // The class as a whole is read-only, the parent class list is "SwFcMon", and access
            // needs the "read-only" privilege. The property list order follows the XML attribute
            // order used in WriteXml.
            Meta = new UcsMoMeta("SwFcSanMon", "swFcSanMon", "sanmon-fc", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] { "SwFcMon" } , new string[] { "read-only" }, new UcsPropertyMeta[] {DnMeta , LocaleMeta , NameMeta , RnMeta , SaclMeta , StatusMeta , SwitchIdMeta , TransportMeta , TypeMeta }) ;
            // This field is static but not readonly, so it can be reassigned after this
            // constructor runs.
            AccessPrivilege = new string[] {"read-only"} ;
        }

        #region Constructors
        public SwFcSanMon()
        {
        }

        #endregion
    }
}
