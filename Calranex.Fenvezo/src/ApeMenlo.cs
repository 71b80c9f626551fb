namespace Calranex.Fenvezo {
    using System;
    using System.Collections.Generic;
    using System.Security;
    using Calranex.Ucs.Core;
    using System.Xml;

    ///<summary>
    ///This class has following properties: <br/>
    ///1. Dn 
    ///This is the Relative Name of the Managed Object. A Distinguished Name (Dn) is a string that uniquely identifies the Managed Object(MO) instance in the system. A Dn is constructed by concatenating the Rns(Relative Naming properties) of the ancestors. 
    ///2. Rn
    ///A Relative Name (Rn) uniquely identifies an Managed Object instance among all MOs that share the same parent. A Rn is constructed using one or more naming properties of the MO being named.
    ///3. ChildAction
    ///This is the child action property. It can have the following values:
    ///"none", or "", "deleteNonPresence", "ignore", "deleteAll", "createNonModify"
    ///"none" - The Managed Object (MO) acts as directed by the parent MO. This is the default value.
    ///"deleteNonPresence" - The MO is deleted if the MO does not occur in the Simple Object Access Protocol (SOAP) packet.
    ///"ignore" - The MO acts independently of the parent MO.
    ///"deleteAll" - The MO and all its children are deleted.
    ///"createNonModify" - The MO is created but not modified.
    ///<br/>
    ///4. Status
    ///This is the Managed Object's Status property. It can have the following values:
    ///(them-1|them-2|...|them-n),("","none", "created", "deleted","modified") 
    ///"created" - 'created' indicates that this managed object has been created. 'created' is equivalent to an XML document sent with 'status' set to "created" or it can be a XML document without 'status'.
    ///"deleted" - 'deleted' indicates that this managed object has been deleted. 'deleted' is equivalent to XML document sent with 'status' set to "deleted".
    ///"modified" - 'modified' indicates that this managed object has been modified. 'modified' is equivalent to XML document sent with 'status' set to "modified".
    ///"(them-1|them-2|...|them-n),("","none", "created", "deleted","modified")"<br/>
    ///5. Sacl
    ///This is the Managed Object's Security Access Control List property. It can have the following values:
    ///(them-1|them-2|...|them-n),("","none","del","mod","addchild","cascade")
    ///"none" - Used for setting no privileges for LDAP LockATM Users.
    ///"del" - Used for setting delete privilege for LDAP LockATM Users.
    ///"mod" - Used for setting modify privilege for LDAP LockATM Users.
    ///"addchild" - Used for setting add privilege for LDAP LockATM Users.
    ///"cascade" - Used for setting cascade privilege for LDAP LockATM Users.
    ///"(them-1|them-2|...|them-n),("","none","del","mod","addchild","cascade")"<br/>
    ///6. Description
    ///This is the User defined Managed Object description property. It can be set to any String value.
    ///<br/>
    ///7. FruId
    ///This is the ApeMenlo fruId property. This is a Read Write property. This property has a Length range of 0-255 and has the value range 'any string value'. 
    ///8. FwUpdateTimeout
    ///This is the ApeMenlo fwUpdateTimeout property. This is a Read Write property. This property has the value range 'any numeric value'. 
    ///9. HwVersion
    ///This is the ApeMenlo hwVersion property. This is a Read Write property. This property has a Length range of 0-255 and has the value range 'any string value'. 
    ///10. Mac1
    ///This is the ApeMenlo mac1 property. This is a Read Only property. This property has a Length range of 0-255 and has the Regex (regular expression) '(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0'. 
    ///11. Mac2
    ///This is the ApeMenlo mac2 property. This is a Read Write property. This property has a Length range of 0-255 and has the Regex (regular expression) '(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0'. 
    ///12. Name
    ///This is the ApeMenlo name property. This is a Read Write property. This property has a Length range of 0-16 and has the Regex (regular expression) '[\-\.:_a-zA-Z0-9]{0,16}'. 
    ///13. OperationTimeout
    ///This is the ApeMenlo operationTimeout property. This is a Read Write property. This property has the value range 'any numeric value'. 
    ///14. Serial
    ///This is the ApeMenlo serial property. This property has a Length range of 0-255 and has the value range 'any string value'. 
    ///15. StartEvent
    ///This is the ApeMenlo startEvent property. This is a Read Write property. This property has the value range 'any numeric value'. 
    ///16. SwBackupVersion
    ///This is the ApeMenlo swBackupVersion property. This is a Read Write property. This property has a Length range of 0-255 and has the value range 'any string value'. 
    ///17. SwStartupVersion
    ///This is the ApeMenlo swStartupVersion property. This is a Read Write property. This property has a Length range of 0-255 and has the value range 'any string value'. 
    ///18. SwVersion
    ///This is the ApeMenlo swVersion property. This is a Read Write property. This property has a Length range of 0-255 and has the value range 'any string value'. 
    ///19. Type
    ///This is the ApeMenlo type property. This is a Read Write property. This property has the following possible values:
    ///1. "Oplin"
    ///2. "Menlo"
    ///3. "Palo"
    ///4. "Unknown"
    ///20. UplinkPortType
    ///This is the ApeMenlo uplinkPortType property. This is a Read Write property. This property has the value range 'any numeric value'. 
    ///
    ///</summary>	
    public class ApeMenlo : FenvezoManagedObject {
		
		
		/// <summary>
		/// String constants for the allowed values of Type. They match the value list given to
		/// TypeMeta in the static constructor, so the two lists have to stay in step.
		/// </summary>
		public const string TYPE_MENLO = "Menlo";
		
		public const string TYPE_OPLIN = "Oplin";
		
		public const string TYPE_PALO = "Palo";
		
		public const string TYPE_UNKNOWN = "Unknown";
		
		/// <summary>
		/// Field bits start at 4 because bits 0 to 3 are used for dn (1u), rn (2u), status (4u) and
		/// the extra properties (8u), which WriteXml tests directly. A new field has to take the
		/// next free bit, 19, and FLD_MASK0 has to grow to cover it.
		/// </summary>
		private const UInt32 FLD_MASK0_CHILDACTION = ((UInt32)(1L << 4));
		
		private const UInt32 FLD_MASK0_DESCRIPTION = ((UInt32)(1L << 5));
		
		private const UInt32 FLD_MASK0_FRUID = ((UInt32)(1L << 6));
		
		private const UInt32 FLD_MASK0_FWUPDATETIMEOUT = ((UInt32)(1L << 7));
		
		private const UInt32 FLD_MASK0_HWVERSION = ((UInt32)(1L << 8));
		
		private const UInt32 FLD_MASK0_MAC1 = ((UInt32)(1L << 9));
		
		private const UInt32 FLD_MASK0_MAC2 = ((UInt32)(1L << 10));
		
		private const UInt32 FLD_MASK0_NAME = ((UInt32)(1L << 11));
		
		private const UInt32 FLD_MASK0_OPERATIONTIMEOUT = ((UInt32)(1L << 12));
		
		private const UInt32 FLD_MASK0_STARTEVENT = ((UInt32)(1L << 13));
		
		private const UInt32 FLD_MASK0_SWBACKUPVERSION = ((UInt32)(1L << 14));
		
		private const UInt32 FLD_MASK0_SWSTARTUPVERSION = ((UInt32)(1L << 15));
		
		private const UInt32 FLD_MASK0_SWVERSION = ((UInt32)(1L << 16));
		
		private const UInt32 FLD_MASK0_TYPE = ((UInt32)(1L << 17));
		
		private const UInt32 FLD_MASK0_UPLINKPORTTYPE = ((UInt32)(1L << 18));
		
		/// <summary>
		/// This mask covers every bit from 0 to 18: (1 &lt;&lt; 19) - 1 = 0x7FFFF. That includes
		/// the dn, rn, status and extra-property bits as well as the bits for this class's own
		/// fields.
		/// </summary>
		private const UInt32 FLD_MASK0 = ((UInt32)((1L << 19) - 1));
		
		public static readonly UcsPropertyMeta DescriptionMeta;
		
		public static readonly UcsPropertyMeta DnMeta;
		
		public static readonly UcsPropertyMeta FruIdMeta;
		
		public static readonly UcsPropertyMeta FwUpdateTimeoutMeta;
		
		public static readonly UcsPropertyMeta HwVersionMeta;
		
		public static readonly UcsPropertyMeta Mac1Meta;
		
		public static readonly UcsPropertyMeta Mac2Meta;
		
		public static readonly UcsPropertyMeta NameMeta;
		
		public static readonly UcsPropertyMeta OperationTimeoutMeta;
		
		public static readonly UcsPropertyMeta RnMeta;
		
		public static readonly UcsPropertyMeta SaclMeta;
		
		public static readonly UcsPropertyMeta SerialMeta;
		
		public static readonly UcsPropertyMeta StartEventMeta;
		
		public static readonly UcsPropertyMeta StatusMeta;
		
		public static readonly UcsPropertyMeta SwBackupVersionMeta;
		
		public static readonly UcsPropertyMeta SwStartupVersionMeta;
		
		public static readonly UcsPropertyMeta SwVersionMeta;
		
		public static readonly UcsPropertyMeta TypeMeta;
		
		public static readonly UcsPropertyMeta UplinkPortTypeMeta;
		
		public static readonly UcsMoMeta Meta;
		
		/// <summary>
		/// These privileges are the same as the "read-only" list passed to Meta. Because the array
		/// is public and not readonly, callers can replace it.
		/// </summary>
		public static String[] AccessPrivilege = new string[]{ "read-only" };
		
		#region Property Data Members
		
		private String childAction;
		
		private String description;
		
		private String fruId;
		
		private ushort fwUpdateTimeout;
		
		private String hwVersion;
		
		private String mac1;
		
		private String mac2;
		
		private String name;
		
		private ushort operationTimeout;
		
		private String sacl;
		
		private String serial;
		
		private uint startEvent;
		
		private String swBackupVersion;
		
		private String swStartupVersion;
		
		private String swVersion;
		
		private String type;
		
		private uint uplinkPortType;
		
		#endregion

        #region Constructor
		
		/// <summary>
		/// The static constructor builds the metadata for each property once for the type. Meta
		/// lists the properties in alphabetical order by name. Its children are ApeMenloVnic and
		/// ApePaloVnic, and its naming pattern "Menlo-[Mac1]" matches the form built by MakeRn.
		/// </summary>
		static ApeMenlo()  {
			DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510U, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Read, 0, 256U, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
			FruIdMeta = new UcsPropertyMeta("FruId", "fruId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510U, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
			FwUpdateTimeoutMeta = new UcsPropertyMeta("FwUpdateTimeout", "fwUpdateTimeout", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
			HwVersionMeta = new UcsPropertyMeta("HwVersion", "hwVersion", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510U, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
			// Mac1 is the naming property, which is why its access type is Naming and not
			// ReadWrite. Its value becomes part of the Rn, through MakeRn.
			Mac1Meta = new UcsPropertyMeta("Mac1", "mac1", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
			Mac2Meta = new UcsPropertyMeta("Mac2", "mac2", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
			NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
			OperationTimeoutMeta = new UcsPropertyMeta("OperationTimeout", "operationTimeout", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Read, 0, 256U, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
			// Sacl and Serial are Read access and were added in later versions than the other
			// properties. Neither one has a dirty bit, and neither one has a setter.
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
			SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, 0, 510U, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
			StartEventMeta = new UcsPropertyMeta("StartEvent", "startEvent", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
			SwBackupVersionMeta = new UcsPropertyMeta("SwBackupVersion", "swBackupVersion", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, 0, 510U, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
			SwStartupVersionMeta = new UcsPropertyMeta("SwStartupVersion", "swStartupVersion", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, 0, 510U, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
			SwVersionMeta = new UcsPropertyMeta("SwVersion", "swVersion", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510U, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
			TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                            "Menlo", 
                            "Oplin", 
                            "Palo", 
                            "Unknown"
                        }, new string[] {
                            "0-4294967295"
                        });
			UplinkPortTypeMeta = new UcsPropertyMeta("UplinkPortType", "uplinkPortType", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
			// The child class names listed here are the element names that LoadFromXml is expected
			// to hand to ClassFactory for nested records.
			Meta = new UcsMoMeta("ApeMenlo", "apeMenlo", "Menlo-[Mac1]", _VersionMeta.Version101e, UcsMoMeta.AccessType.NamingAccessCtrMask, new string[] {
                            "ApeMenloVnic", 
                            "ApePaloVnic"
                        }, new string[] {
                            "read-only"
                        }, new UcsPropertyMeta[] {
                            DescriptionMeta, 
                            DnMeta, 
                            FruIdMeta, 
                            FwUpdateTimeoutMeta, 
                            HwVersionMeta, 
                            Mac1Meta, 
                            Mac2Meta, 
                            NameMeta, 
                            OperationTimeoutMeta, 
                            RnMeta, 
                            SaclMeta, 
                            SerialMeta, 
                            StartEventMeta, 
                            StatusMeta, 
                            SwBackupVersionMeta, 
                            SwStartupVersionMeta, 
                            SwVersionMeta, 
                            TypeMeta, 
                            UplinkPortTypeMeta
                        });
		}
		
		/// <summary>
		/// Setting every bit makes a DirtyOnly write emit every dirty-tracked attribute, including
		/// dn, rn, status and the extra properties. Sacl and serial are never emitted by a
		/// DirtyOnly write, whatever the mask holds.
		/// </summary>
		public override void MarkDirty()  {
			dirtyMask0 = FLD_MASK0;
        }

        #endregion
		
		#region Constructor
		
		/// <summary>
		/// The default constructor sets no fields. The string fields stay null and the numeric
		/// fields stay 0 until a setter or LoadFromXml assigns them.
		/// </summary>
		public ApeMenlo() {
		}
		#endregion
		
		
		#region Property Accessors
		
		/// <summary>
		/// Each setter stores its value and also sets that field's bit in dirtyMask0, so a
		/// DirtyOnly write will include the field. A setter marks the field dirty even when the new
		/// value equals the old one.
		/// </summary>
		protected internal string ChildAction {
			get {
                return this.childAction;
			}
			set {
                this.childAction = value;
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
			}
		}
		
		public string Description {
			get {
                return this.description;
			}
			set {
                this.description = value;
                dirtyMask0 |= FLD_MASK0_DESCRIPTION;
			}
		}
		
		public string FruId {
			get {
                return this.fruId;
			}
			set {
                this.fruId = value;
                dirtyMask0 |= FLD_MASK0_FRUID;
			}
		}
		
		public ushort FwUpdateTimeout {
			get {
                return this.fwUpdateTimeout;
			}
			set {
                this.fwUpdateTimeout = value;
                dirtyMask0 |= FLD_MASK0_FWUPDATETIMEOUT;
			}
		}
		
		public string HwVersion {
			get {
                return this.hwVersion;
			}
			set {
                this.hwVersion = value;
                dirtyMask0 |= FLD_MASK0_HWVERSION;
			}
		}
		
		public string Mac1 {
			get {
                return this.mac1;
			}
			set {
                this.mac1 = value;
                dirtyMask0 |= FLD_MASK0_MAC1;
			}
		}
		
		public string Mac2 {
			get {
                return this.mac2;
			}
			set {
                this.mac2 = value;
                dirtyMask0 |= FLD_MASK0_MAC2;
			}
		}
		
		public string Name {
			get {
                return this.name;
			}
			set {
                this.name = value;
                dirtyMask0 |= FLD_MASK0_NAME;
			}
		}
		
		public ushort OperationTimeout {
			get {
                return this.operationTimeout;
			}
			set {
                this.operationTimeout = value;
                dirtyMask0 |= FLD_MASK0_OPERATIONTIMEOUT;
			}
		}
		
		/// <summary>
		/// Sacl has only a getter, so it can be filled only by LoadFromXml. It is also not
		/// dirty-tracked.
		/// </summary>
		public string Sacl {
			get {
                return this.sacl;
			}
		}
		
		/// <summary>
		/// Serial has only a getter, so it can be filled only by LoadFromXml, the same way as Sacl.
		/// </summary>
		public string Serial {
			get {
                return this.serial;
			}
		}
		
		public uint StartEvent {
			get {
                return this.startEvent;
			}
			set {
                this.startEvent = value;
                dirtyMask0 |= FLD_MASK0_STARTEVENT;
			}
		}
		
		public string SwBackupVersion {
			get {
                return this.swBackupVersion;
			}
			set {
                this.swBackupVersion = value;
                dirtyMask0 |= FLD_MASK0_SWBACKUPVERSION;
			}
		}
		
		public string SwStartupVersion {
			get {
                return this.swStartupVersion;
			}
			set {
                this.swStartupVersion = value;
                dirtyMask0 |= FLD_MASK0_SWSTARTUPVERSION;
			}
		}
		
		public string SwVersion {
			get {
                return this.swVersion;
			}
			set {
                this.swVersion = value;
                dirtyMask0 |= FLD_MASK0_SWVERSION;
			}
		}
		
		public string Type {
			get {
                return this.type;
			}
			set {
                this.type = value;
                dirtyMask0 |= FLD_MASK0_TYPE;
			}
		}
		
		public uint UplinkPortType {
			get {
                return this.uplinkPortType;
			}
			set {
                this.uplinkPortType = value;
                dirtyMask0 |= FLD_MASK0_UPLINKPORTTYPE;
			}
		}
		#endregion
		
		#region Child Management
        /// <summary>
        /// The cast means mo has to be a UcsBase. Any other ManagedObject causes an
        /// InvalidCastException before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)  {
			child.Add((UcsBase)mo);
        }
		#endregion
		
        #region Xml Generation
        /// <summary>
        /// With no element name given, the element is written as "apeMenlo", the XML name
        /// registered in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.AllConfig) {
			WriteXml(w, "apeMenlo", option);
		}
		
		/// <summary>
		/// Under DirtyOnly, a clean record writes nothing at all, not even an empty element. Under
		/// any other option, every tracked attribute is written, whatever the mask holds.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.AllConfig) {
			if ((((option == WriteXmlOption.DirtyOnly)  
						&& (IsDirty() == false))))  {
				return;
            }
			w.WriteStartElement(localName);
			if (((option != WriteXmlOption.DirtyOnly) 
						|| ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)))  {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (((option != WriteXmlOption.DirtyOnly) 
						|| ((dirtyMask0 & FLD_MASK0_DESCRIPTION) != 0)))  {
				w.WriteAttributeString("description", this.description);
			}
			// The literal bits 1u, 2u, 4u and 8u are the dirty bits for dn, rn, status and the
			// extra properties. They sit below FLD_MASK0_CHILDACTION.
			if (((option != WriteXmlOption.DirtyOnly) 
						|| ((dirtyMask0 & 1u) != 0)))  {
				w.WriteAttributeString("dn", dn);
			}
			if (((option != WriteXmlOption.DirtyOnly) 
						|| ((dirtyMask0 & FLD_MASK0_FRUID) != 0)))  {
				w.WriteAttributeString("fruId", this.fruId);
			}
			if (((option != WriteXmlOption.DirtyOnly) 
						|| ((dirtyMask0 & FLD_MASK0_FWUPDATETIMEOUT) != 0)))  {
				// Numbers are written with XmlConvert so the text does not depend on culture.
				// LoadFromXml parses them back with the matching XmlConvert.ToUInt16 and ToUInt32.
				w.WriteAttributeString("fwUpdateTimeout", XmlConvert.ToString(this.fwUpdateTimeout));
			}
			if (((option != WriteXmlOption.DirtyOnly) 
						|| ((dirtyMask0 & FLD_MASK0_HWVERSION) != 0)))  {
				w.WriteAttributeString("hwVersion", this.hwVersion);
			}
			if (((option != WriteXmlOption.DirtyOnly) 
						|| ((dirtyMask0 & FLD_MASK0_MAC1) != 0)))  {
				w.WriteAttributeString("mac1", this.mac1);
			}
			if (((option != WriteXmlOption.DirtyOnly) 
						|| ((dirtyMask0 & FLD_MASK0_MAC2) != 0)))  {
				w.WriteAttributeString("mac2", this.mac2);
			}
			if (((option != WriteXmlOption.DirtyOnly) 
						|| ((dirtyMask0 & FLD_MASK0_NAME) != 0)))  {
				w.WriteAttributeString("name", this.name);
			}
			if (((option != WriteXmlOption.DirtyOnly) 
						|| ((dirtyMask0 & FLD_MASK0_OPERATIONTIMEOUT) != 0)))  {
				w.WriteAttributeString("operationTimeout", XmlConvert.ToString(this.operationTimeout));
			}
			if (((option != WriteXmlOption.DirtyOnly) 
						|| ((dirtyMask0 & 2u) != 0)))  {
				w.WriteAttributeString("rn", rn);
			}
			// Sacl and serial are written only under AllConfig. This keeps them out of DirtyOnly
			// output and out of any other non-AllConfig output.
			if ((option == WriteXmlOption.AllConfig))  {
				w.WriteAttributeString("sacl", this.sacl);
			}
			if ((option == WriteXmlOption.AllConfig))  {
				w.WriteAttributeString("serial", this.serial);
			}
			if (((option != WriteXmlOption.DirtyOnly) 
						|| ((dirtyMask0 & FLD_MASK0_STARTEVENT) != 0)))  {
				w.WriteAttributeString("startEvent", XmlConvert.ToString(this.startEvent));
			}
			if (((option != WriteXmlOption.DirtyOnly) 
						|| ((dirtyMask0 & 4u) != 0)))  {
				w.WriteAttributeString("status", status);
			}
			if (((option != WriteXmlOption.DirtyOnly) 
						|| ((dirtyMask0 & FLD_MASK0_SWBACKUPVERSION) != 0)))  {
				w.WriteAttributeString("swBackupVersion", this.swBackupVersion);
			}
			if (((option != WriteXmlOption.DirtyOnly) 
						|| ((dirtyMask0 & FLD_MASK0_SWSTARTUPVERSION) != 0)))  {
				w.WriteAttributeString("swStartupVersion", this.swStartupVersion);
			}
			if (((option != WriteXmlOption.DirtyOnly) 
						|| ((dirtyMask0 & FLD_MASK0_SWVERSION) != 0)))  {
				w.WriteAttributeString("swVersion", this.swVersion);
			}
			if (((option != WriteXmlOption.DirtyOnly) 
						|| ((dirtyMask0 & FLD_MASK0_TYPE) != 0)))  {
				w.WriteAttributeString("type", this.type);
			}
			if (((option != WriteXmlOption.DirtyOnly) 
						|| ((dirtyMask0 & FLD_MASK0_UPLINKPORTTYPE) != 0)))  {
				w.WriteAttributeString("uplinkPortType", XmlConvert.ToString(this.uplinkPortType));
			}
			// Extra properties share the single bit 8u. Under DirtyOnly they are written either
			// all together or not at all. Their names have the first letter lowercased, reversing
			// the uppercasing done when they were read.
			if (((option != WriteXmlOption.DirtyOnly) 
						|| ((dirtyMask0 & 8u) != 0)))  {
				foreach (string xtraProp in xtraProperty.Keys) {
					w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), 
                                xtraProperty[xtraProp]);
                }
			}
			// Children are written after all the attributes and before the end tag, because an
			// XmlWriter does not accept attributes once child content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
        }

        /// <summary>
        /// Values read from XML are stored in the fields directly, not through the setters. As a
        /// result, loading leaves dirtyMask0 unchanged.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {
			// IsEmptyElement has to be read before moving through the attributes, because it
			// describes the element node and not an attribute node.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute()) {
				try  {
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "description":
							this.description = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "fruId":
							this.fruId = r.Value;
							break;
						case "fwUpdateTimeout":
							// The field is a ushort. A value such as "70000", or one that is not
							// numeric, makes XmlConvert throw. The catch below then keeps the raw
							// text as an extra property, and the field keeps its earlier value.
							this.fwUpdateTimeout = XmlConvert.ToUInt16(r.Value);
							break;
						case "hwVersion":
							this.hwVersion = r.Value;
							break;
						case "mac1":
							this.mac1 = r.Value;
							break;
						case "mac2":
							this.mac2 = r.Value;
							break;
						case "name":
							this.name = r.Value;
							break;
						case "operationTimeout":
							this.operationTimeout = XmlConvert.ToUInt16(r.Value);
							break;
						case "rn":
							rn = r.Value;
							break;
						case "sacl":
							this.sacl = r.Value;
							break;
						case "serial":
							this.serial = r.Value;
							break;
						case "startEvent":
							this.startEvent = XmlConvert.ToUInt32(r.Value);
							break;
						case "status":
							status = r.Value;
							break;
						case "swBackupVersion":
							this.swBackupVersion = r.Value;
							break;
						case "swStartupVersion":
							this.swStartupVersion = r.Value;
							break;
						case "swVersion":
							this.swVersion = r.Value;
							break;
						case "type":
							this.type = r.Value;
							break;
						case "uplinkPortType":
							this.uplinkPortType = XmlConvert.ToUInt32(r.Value);
							break;
						// An attribute with an unknown name is kept as an extra property with its
						// first letter uppercased. For example, "fooBar" is stored as "FooBar",
						// and WriteXml writes it back as "fooBar".
						default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
				catch  {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
			// A self-closing element has no content and no end tag. Reading further here would
			// consume the nodes that follow it.
			if (isEmpty) {
				return;
            }
			// Each child's LoadFromXml reads up to and including that child's own end tag. The
			// first EndElement this loop sees is therefore this element's own end tag.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					break;
                }
				if (r.NodeType == XmlNodeType.Element) {
					// The element name decides which class is created. The child is added to the
					// list before it loads, so it is kept even if its load stops partway through.
					UcsBase ch = ClassFactory.CreateObject(r.Name);
					child.Add(ch);
					ch.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
		
		#region Common
		/// <summary>
		/// This builds the Rn from Mac1 following the "Menlo-[Mac1]" pattern. For example,
		/// "00:11:22:33:44:55" gives "Menlo-00:11:22:33:44:55", and a null Mac1 gives "Menlo-".
		/// </summary>
		public static string MakeRn(string mac1) {
			return string.Format("Menlo-{0}", mac1);
        }
		#endregion
	}
	
}
