/*
 * Maps one fabric path object, identified by a byte Id, between its XML element and typed fields.
 * A static constructor builds metadata for sixteen properties and the class metadata, with rn
 * pattern "path-[Id]" and the single privilege "read-only". LoadFromXml parses attributes into
 * fields, converting id to a byte and nsSize to a ushort. Attributes it does not know or cannot
 * convert go to xtraProperty. It then loads child elements recursively through ClassFactory. Only
 * ChildAction, Id and Name have setters, and those record changes in dirtyMask0. WriteXml reads
 * that mask so a Dirty-mode write carries only changed fields plus children.
 */
#pragma warning disable 108
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    
    public class FabricPath : FenvezoManagedObject
    {
        /// <summary>
        /// These values match, one for one, the value list given to CTypeMeta; the other constant
        /// groups likewise mirror ChassisIdMeta, EnacpMeta, SideMeta and SwitchIdMeta.
        /// </summary>
        public const string C_TYPE_MUX = "mux";
        public const string C_TYPE_MUX_ACCESS = "mux-access";
        public const string C_TYPE_MUX_FABRIC = "mux-fabric";
        public const string C_TYPE_MUX_FABRICPC = "mux-fabricpc";
        public const string C_TYPE_MUX_FABRICPC_TO_CHPC = "mux-fabricpc-to-chpc";
        public const string C_TYPE_MUX_FABRICPC_TO_HOSTPC = "mux-fabricpc-to-hostpc";
        public const string C_TYPE_MUX_FABRICPC_TO_HOSTPORT = "mux-fabricpc-to-hostport";
        public const string C_TYPE_MUX_FABRICPORT_TO_HOSTPC = "mux-fabricport-to-hostpc";
        public const string C_TYPE_MUX_HOSTPC_TO_ADAPTORPC = "mux-hostpc-to-adaptorpc";
        public const string C_TYPE_MUX_TO_APPLIANCE = "mux-to-appliance";
        public const string C_TYPE_MUX_TO_CHASSIS = "mux-to-chassis";
        public const string C_TYPE_MUX_TO_HOST = "mux-to-host";
        public const string C_TYPE_SWITCH_ACCESS = "switch-access";
        public const string C_TYPE_SWITCH_FABRIC = "switch-fabric";
        public const string C_TYPE_SWITCH_FABRICPC = "switch-fabricpc";
        public const string C_TYPE_SWITCH_TO_HOST = "switch-to-host";
        public const string C_TYPE_SWITCH_TO_MUX = "switch-to-mux";
        public const string C_TYPE_SWITCHPC_TO_HOSTPC = "switchpc-to-hostpc";
        /// <summary>
        /// The only listed value for ChassisIdMeta; other chassis ids arrive as plain strings,
        /// since the field is a string.
        /// </summary>
        public const string CHASSIS_ID_N_A = "N/A";
        public const string ENACP_CONSOLIDATED = "consolidated";
        public const string ENACP_VIRTUAL = "virtual";
        public const string ENACP_VIRTUAL_CE = "virtual-ce";
        public const string SIDE_LEFT = "left";
        public const string SIDE_RIGHT = "right";
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        
        public static readonly UcsPropertyMeta CTypeMeta;
        public static readonly UcsPropertyMeta ChassisIdMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta EnacpMeta;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsPropertyMeta LocaleMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta NsSizeMeta;
        public static readonly UcsPropertyMeta RetimerHifPortListMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SideMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SwitchIdMeta;
        public static readonly UcsPropertyMeta TransportMeta;
        public static readonly UcsPropertyMeta TypeMeta;
        
        public static readonly UcsMoMeta Meta;
        
        public static string[] AccessPrivilege;
        
        #region Constructor
        
        static FabricPath()
        {
			string mo = "fabricPath";
			// Read-only string properties such as CType carry either a value list or a regex
			// pattern, never both here; Locale, Transport and Type use comma-separated patterns
			// allowing several flags.
			CTypeMeta = new UcsPropertyMeta("CType", "cType", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"mux", "mux-access", "mux-fabric", "mux-fabricpc", "mux-fabricpc-to-chpc", "mux-fabricpc-to-hostpc", "mux-fabricpc-to-hostport", "mux-fabricport-to-hostpc", "mux-hostpc-to-adaptorpc", "mux-to-appliance", "mux-to-chassis", "mux-to-host", "switch-access", "switch-fabric", "switch-fabricpc", "switch-to-host", "switch-to-mux", "switchpc-to-hostpc"}, new string[] {"0-255"});
			ChassisIdMeta = new UcsPropertyMeta("ChassisId", "chassisId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"N/A"}, new string[] {"0-255"});
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
			EnacpMeta = new UcsPropertyMeta("Enacp", "enacp", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"consolidated", "virtual", "virtual-ce"}, new string[] {"0-255"});
			// Id is the only property typed as byte and the only one with Naming access; it is the
			// value that fills the "[Id]" slot of the rn pattern.
			IdMeta = new UcsPropertyMeta("Id", "id", typeof(byte), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] {}, new string[] {"0-4294967295"});
			NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
			NsSizeMeta = new UcsPropertyMeta("NsSize", "nsSize", typeof(ushort), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			// RetimerHifPortList is the only property here with a length range of 0 to 510; Dn and
			// Rn use 0 to 256.
			RetimerHifPortListMeta = new UcsPropertyMeta("RetimerHifPortList", "retimerHifPortList", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
			SideMeta = new UcsPropertyMeta("Side", "side", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"left", "right"}, new string[] {"0-4294967295"});
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
			SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"A", "B", "NONE"}, new string[] {"0-4294967295"});
			TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {}, new string[] {"0-4294967295"});
			TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {}, new string[] {"0-4294967295"});

			// The second string array names three classes, where FabricOrgVlanPolicy passes an
			// empty one; the privilege array repeats AccessPrivilege and must be kept in step.
			Meta = new UcsMoMeta("FabricPath", mo, "path-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {"DcxVc", "FabricPathConn", "FabricPathEp"}, new string[] {"read-only"}, new UcsPropertyMeta[] { CTypeMeta, ChassisIdMeta, DnMeta, EnacpMeta, IdMeta, LocaleMeta, NameMeta, NsSizeMeta, RetimerHifPortListMeta, RnMeta, SaclMeta, SideMeta, StatusMeta, SwitchIdMeta, TransportMeta, TypeMeta });

			AccessPrivilege = new string[] {"read-only"};
		}
		
        #endregion
        
        #region Properties
        
        /// <summary>
        /// Bits 1, 2, 4 and 8 are taken by dn, rn, status and the extra properties in WriteXml, so
        /// the three settable fields here use 16, 32 and 64.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_ID = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        private string cType;
        private string chassisId;
        private string childAction;
        private string enacp;
        private byte id;
        private string locale;
        private string name;
        private ushort nsSize;
        private string retimerHifPortList;
        private string sacl;
        private string side;
        private string switchId;
        private string transport;
        private string type;
        
        /// <summary>
        /// 127 is 1+2+4+8+16+32+64, so MarkDirty sets every bit that WriteXml tests. Read-only
        /// fields such as cType have no bit and are written only in Default mode.
        /// </summary>
        private const uint FLD_MASK0 = 127u;
        
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        #region Accessors
        
        #region CType
        
        public string CType
        {
            get
            {
                return cType;
            }
        }
        #endregion
        
        #region ChassisId
        
        public string ChassisId
        {
            get
            {
                return chassisId;
            }
        }
        #endregion
        
        #region ChildAction
        
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        
        #endregion
        
        #region Enacp
        
        public string Enacp
        {
            get
            {
                return enacp;
            }
        }
        #endregion
        
        #region Id
        
        public byte Id
        {
            get
            {
                return id;
            }
            
            set
            {
                // Marking happens on every assignment, even of an unchanged value; since Id names
                // the object, changing it does not update rn or dn.
                dirtyMask0 |= FLD_MASK0_ID;
                id = value;
            }
        }
        
        #endregion
        
        #region Locale
        
        public string Locale
        {
            get
            {
                return locale;
            }
        }
        #endregion
        
        #region Name
        
        public string Name
        {
            get
            {
                return name;
            }
            
            set
            {
                // Name is settable here even though FabricOrgVlanPolicy exposes its Name as
                // read-only; the pattern in NameMeta allows up to 16 characters from letters,
                // digits and "-.:_".
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        #endregion
        
        #region NsSize
        
        public ushort NsSize
        {
            get
            {
                return nsSize;
            }
        }
        #endregion
        
        #region RetimerHifPortList
        
        public string RetimerHifPortList
        {
            get
            {
                return retimerHifPortList;
            }
        }
        #endregion
        
        #region Sacl
        
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }
        #endregion
        
        #region Side
        
        public string Side
        {
            get
            {
                return side;
            }
        }
        #endregion
        
        #region SwitchId
        
        public string SwitchId
        {
            get
            {
                return switchId;
            }
        }
        #endregion
        
        #region Transport
        
        public string Transport
        {
            get
            {
                return transport;
            }
        }
        #endregion
        
        #region Type
        
        public string Type
        {
            get
            {
                return type;
            }
        }
        #endregion
        #endregion

        #endregion

        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        
        #region Core framework methods
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "fabricPath", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode an unchanged object is skipped entirely, element and children alike.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            // Every attribute without a dirty bit is guarded by option == Default, so any other
            // option omits cType, chassisId, enacp, locale, nsSize, retimerHifPortList, sacl,
            // side, switchId, transport and type.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("cType", this.cType);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("chassisId", this.chassisId);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0 /*this.dn*/))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("enacp", this.enacp);
            }
            // Id is written in any non-Dirty mode, even though it has a dirty bit, so a write with
            // an option other than Default and Dirty still names the object.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ID) != 0))
            {
                // The byte is written as decimal text, e.g. 7 becomes "7", which Convert.ToByte
                // reads back on load.
                w.WriteAttributeString("id", this.id.ToString());
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("locale", this.locale);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.Default)
            {
                // nsSize is a ushort and is written as decimal text, so values from 0 to 65535
                // round-trip through LoadFromXml.
                w.WriteAttributeString("nsSize", this.nsSize.ToString());
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("retimerHifPortList", this.retimerHifPortList);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0 /*this.rn*/))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("side", this.side);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0 /*this.status*/))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("switchId", this.switchId);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("transport", this.transport);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("type", this.type);
            }
            // All extra properties hang on the one bit 8, so in Dirty mode they appear together or
            // not at all. Their keys regain a lower-case first letter, e.g. "FooBar" is written as
            // "fooBar".
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0))
            {
                foreach(string key in xtraProperty.Keys)
                {
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children come after all attributes so that the element's attributes are complete
            // before any child content is written.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
			// Captured before moving to attributes, because on an attribute node IsEmptyElement no
			// longer reflects the element.
			bool emptyElement = r.IsEmptyElement;
			base.SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "cType":
							// Fields are set directly, not through the setters, so loading never
							// sets dirtyMask0 bits and a later Dirty-mode write ignores loaded
							// values.
							this.cType = r.Value;
							break;
						case "chassisId":
							this.chassisId = r.Value;
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "enacp":
							this.enacp = r.Value;
							break;
						case "id":
							// Convert.ToByte accepts only 0 to 255. For id="300" it throws
							// OverflowException, and for id="x" a FormatException. The catch below
							// then stores the raw text under "Id" in xtraProperty, and the id
							// field keeps its previous value.
							this.id = Convert.ToByte(r.Value);
							break;
						case "locale":
							this.locale = r.Value;
							break;
						case "name":
							this.name = r.Value;
							break;
						case "nsSize":
							// The same fallback applies here: nsSize="70000" exceeds 65535, so the
							// text is kept as the extra property "NsSize" and nsSize is not
							// changed.
							this.nsSize = Convert.ToUInt16(r.Value);
							break;
						case "retimerHifPortList":
							this.retimerHifPortList = r.Value;
							break;
						case "rn":
							this.rn = r.Value;
							break;
						case "sacl":
							this.sacl = r.Value;
							break;
						case "side":
							this.side = r.Value;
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
						// Unknown attributes are stored under a capitalised key, e.g. "newAttr"
						// becomes "NewAttr", the same shape as keys added by the catch block.
						default: 
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Fall back to add unknown property in case Server added some new attributes
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			
			// A self-closing element has no children and no end tag to consume, so the loop below
			// must not run.
			if (emptyElement)
			{
				return;
			}
			
			// Each child's LoadFromXml reads up to its own closing tag, so the first EndElement
			// reached here belongs to this element and ends the load.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					// The tag name picks the class to create; the child is added to the list
					// before its own attributes and children are loaded.
					UcsBase _child = ClassFactory.CreateObject(r.Name);
					child.Add(_child);
					_child.LoadFromXml(r, handle);
				}
			}
        }
        
        /// <summary>
        /// Fills the "path-[Id]" pattern with the decimal id, e.g. id 3 gives "path-3" and id 255
        /// gives "path-255".
        /// </summary>
        public static string MakeRn(byte id)
        {
            string rn = String.Format("path-{0}", id.ToString());
            
            return rn;
        }
        
        #endregion
    }
}
#pragma warning restore 108
