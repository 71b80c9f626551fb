/*
 * Models a switch-level Ethernet LAN monitor object as a bag of string attributes, described once
 * by static metadata and tracked for changes with bits in the inherited dirtyMask0. The settable
 * properties (ChildAction, Name, SwitchId) set their own mask bit, and MarkDirty sets them all.
 * WriteXml emits one element whose attributes are filtered by the write option and those bits.
 * LoadFromXml fills the fields straight from attributes without touching the mask, keeps unknown
 * attributes in xtraProperty, and builds nested child objects recursively, sharing one handle.
 */
#pragma warning disable 1591


namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;


    ///<summary>
    ///This identifies the switch IDs that need to be monitored for which the SPAN operations take place.
    ///For Calranex UCS C-Series servers connected directly to the fabric interconnect in Calranex UCS Manager, this identifies the VIC adapter uplink port.
    ///CLI equivalent of this class is "monitor-eth".
    ///</summary>
    public class SwEthLanMon : FenvezoManagedObject
    {
        /// <summary>ID "A" on FI</summary>
        public const string SWITCH_ID_A = "A";

        /// <summary>ID "B" on FI</summary>
        public const string SWITCH_ID_B = "B";

        /// <summary>ID "NONE" on FI</summary>
        public const string SWITCH_ID_NONE = "NONE";

        /// <summary>
        /// Mask0 Constant for Dn
        /// </summary>
        private const uint FLD_MASK0_DN = (uint)1 << 0;

        /// <summary>
        /// Mask0 Constant for Rn
        /// </summary>
        private const uint FLD_MASK0_RN = (uint)1 << 1;

        /// <summary>
        /// Mask0 Constant for Status
        /// </summary>
        private const uint FLD_MASK0_STATUS = (uint)1 << 2;

        /// <summary>
        /// Mask0 Constant for the extra properties
        /// </summary>
        private const uint FLD_MASK0_XTRAPROPERTY = (uint)1 << 3;

        /// <summary>
        /// Mask0 Constant for ChildAction
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;

        /// <summary>
        /// Mask0 Constant for Name
        /// </summary>
        private const uint FLD_MASK0_NAME = (uint)1 << 5;

        /// <summary>
        /// Mask0 Constant for SwitchId
        /// </summary>
        private const uint FLD_MASK0_SWITCHID = (uint)1 << 6;

        /// <summary>
        /// Mask0 Constant to set all the properties to be dirty
        /// </summary>
        private const uint FLD_MASK0 = (uint)127;
        /// <summary>
        /// Per-attribute metadata, each built once in the static constructor and then gathered into
        /// Meta, which lists all nine of them.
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
        /// <summary>
        /// Backing fields filled directly by LoadFromXml; only childAction, name and switchId have
        /// setters, and those setters also flag a dirty bit.
        /// </summary>
        private string childAction;
        private string locale;
        private string name;
        private string sacl;
        private string switchId;
        private string transport;
        private string type;

        /// <summary>
        /// Holds the same single privilege string that the static constructor passes to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "read-only" };

        static SwEthLanMon()
        {
            // Spans the full 32-bit unsigned range, 0 to 2^32-1, and is passed as the last
            // argument of every property meta below.
            string[] unrestricted = new string[] { "0-4294967295" };
            // Dn and Rn take the bounds 0u and 256u with a null pattern, while the other
            // attributes take null bounds and, in most cases, a regular expression.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, unrestricted);
            // The pattern admits up to five values that each end in a comma, followed by at most
            // one final value; for example "server,chassis" matches as "server," and then
            // "chassis".
            LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] { }, unrestricted);
            // Name is create-only, and its pattern allows up to 16 characters drawn from letters,
            // digits, '-', '.', ':' and '_'.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.CreateOnly, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] { }, unrestricted);
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, unrestricted);
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, unrestricted);
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, unrestricted);
            // SwitchId has no pattern; instead its allowed-value list is the three SWITCH_ID
            // constants.
            SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { SWITCH_ID_A, SWITCH_ID_B, SWITCH_ID_NONE }, unrestricted);
            TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] { }, unrestricted);
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] { }, unrestricted);
            // The object meta pairs the XML element name "swEthLanMon" with the rn "lanmon-eth",
            // which is the same string MakeRn returns, and names "SwEthMon" in its list of related
            // classes.
            Meta = new UcsMoMeta("SwEthLanMon", "swEthLanMon", "lanmon-eth", _VersionMeta.Version141i, UcsMoMeta.AccessType.OutputOnly, new string[] { "SwEthMon" }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, LocaleMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, SwitchIdMeta, TransportMeta, TypeMeta });
        }

        /// <summary>
        /// Marks all the properties in the object to be dirty. Use this method to forcefully mark the object dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // 127 is binary 1111111, the seven mask bits 0 through 6, so a later Dirty write emits
            // every attribute that is gated by a mask bit, extra properties included.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                // Only this setter sets bit 4; when LoadFromXml assigns the field directly, the
                // object stays clean.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }
        ///<summary>
        ///The locales the object applies to, if object is applied to multiple locales, this could be multiple values separated by ','. 
        ///Locales are defined in Ucs Central. Currently the locale of any object could be 'defaultValue', 'internal', 'external' and so on.
        ///</summary>
        public string Locale
        {
            // Read-only to callers, so the value only ever comes from LoadFromXml.
            get
            {
                return this.locale;
            }
        }
        ///<summary>
        ///User provided label
        ///</summary>
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
                // Setting Name flags bit 5 even when the new value equals the old one.
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }
        ///<summary>
        ///The access control flags of the object, a comma separated combination of 'none', 'del', 'mod', 'addchild' and 'cascade'.
        ///</summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        ///<summary>
        ///This provides the fabric ID that should be monitored.
        ///</summary>
        public string SwitchId
        {
            get
            {
                return this.switchId;
            }
            set
            {
                this.switchId = value;
                // The value is stored without being checked against SWITCH_ID_A, SWITCH_ID_B or
                // SWITCH_ID_NONE; the restriction lives only in SwitchIdMeta.
                dirtyMask0 |= FLD_MASK0_SWITCHID;
            }
        }
        ///<summary>
        ///Type Of Transport
        ///</summary>
        public string Transport
        {
            get
            {
                return this.transport;
            }
        }
        ///<summary>
        ///Type Of Adaptor Instance
        ///</summary>
        public string Type
        {
            get
            {
                return this.type;
            }
        }
        

        public void AddChild(ManagedObject mo) 
        {
            // The cast throws InvalidCastException if mo does not derive from UcsBase.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates to the overload below, using the class's own element name.
            this.WriteXml(w, "swEthLanMon", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing at all, not even its start tag,
            // so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) 
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each gate writes the attribute for any option other than Dirty, and under Dirty only
            // if its bit is set; for example, after SwitchId = "A" on a freshly loaded object the
            // mask is 0x40, so only switchId is written.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DN) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            // Locale, sacl, transport and type have no mask bit, so they are written only under
            // All and left out under every other option.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("locale", this.locale);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_RN) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_STATUS) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_SWITCHID) != 0)
            {
                w.WriteAttributeString("switchId", this.switchId);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("transport", this.transport);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", this.type);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)
            {
                // Keys were stored with their first letter uppercased, so lowercasing it here
                // restores the attribute names as they were read.
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written before the end tag so that they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) 
        {
            // This must be captured before the attribute loop, because the reader then sits on an
            // attribute node and IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The handle is stored first, and every child created below is loaded with this same
            // handle.
            this.SetHandle (handle);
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
                        case "locale":
                            this.locale = r.Value;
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
                        case "status":
                            this.status = r.Value;
                            break;
                        case "switchId":
                            this.switchId = r.Value;
                            break;
                        case "transport":
                            this.transport = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        default:
                            // Any attribute not matched above is kept under its name with the
                            // first character uppercased, so WriteXml can emit it again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume nodes that belong to the parent or a sibling.
            if (empty) 
            {
                return;
            }
            // Each child's recursive LoadFromXml consumes that child's own end tag, so the first
            // EndElement seen here closes this element; text and whitespace nodes are ignored.
            while (r.Read()) 
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) 
                {
                    return;
                }
                if (r.NodeType == System.Xml.XmlNodeType.Element) 
                {
                    // The object type is chosen by ClassFactory from the child's element name, and
                    // the result is cast to UcsBase before it is loaded.
                    UcsBase tChild = (UcsBase)ClassFactory.CreateObject(r.Name);
                    this.child.Add(tChild);
                    tChild.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            // Matches the rn string registered in Meta.
            return "lanmon-eth";
        }
    }
}
