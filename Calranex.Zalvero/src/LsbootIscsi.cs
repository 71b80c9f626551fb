/*
 * Maps one iSCSI boot-device entry to and from an lsbootIscsi XML element. Static metadata
 * describes each attribute's wire name, type, allowed values or pattern, and the naming template
 * "iscsi-[Name]", which MakeRn reproduces. Each public setter stores its value and sets that
 * field's bit in the inherited dirtyMask0. WriteXml with DirtyOnly then emits only the attributes
 * whose bits are set, while any other option emits all of them. LoadFromXml assigns fields
 * straight from the reader's attributes without touching dirtyMask0, keeps unknown or unparsable
 * attributes in xtraProperty, and then builds nested elements as child objects through
 * ClassFactory.
 */
using System.Collections.Generic;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    /// <summary>
    /// ISCSI boot parameters.
    /// </summary>
    public class LsbootIscsi  : ZalveroManagedObject 
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public LsbootIscsi() { }
        #endregion

        #region Constants
        /// <summary>
        /// Disabled  Option to control the desired state of the ISCSI boot policy.
        /// </summary>
        public const string STATE_DISABLED = "Disabled";
        /// <summary>
        /// Enabled  Option to control the desired state of the ISCSI boot policy.
        /// </summary>
        public const string STATE_ENABLED = "Enabled";
        /// <summary>
        /// ISCSI  subtype of the usbInternal/usbExternal/usbFront/floppy/ISCSI/embedded-local-lun boot policy  The subtype can be used to distinguish different types of ISCSI devices.
        /// </summary>
        public const string SUBTYPE_ISCSI = "ISCSI";
        /// <summary>
        /// ISCSI  type of the ISCSI boot device.
        /// </summary>
        public const string TYPE_ISCSI = "ISCSI";
        #endregion


        #region Fields
        /// <summary>
        /// Backing fields for the element's own attributes; dn, rn and status live in the base
        /// class. childAction has no setter here, so LoadFromXml is what fills it.
        /// </summary>
        string childAction;
        string name;
        uint order;
        string port;
        string slot;
        string state;
        string subtype;
        string type;

        /// <summary>
        /// Field bits start at bit 4 because WriteXml uses bits 0 to 3 for dn (1), rn (2), status
        /// (4) and the extra properties (8).
        /// </summary>
        private const uint FLD_MASK0_NAME = (uint)1u << 4;
        private const uint FLD_MASK0_ORDER = (uint)1u << 5;
        private const uint FLD_MASK0_PORT = (uint)1u << 6;
        private const uint FLD_MASK0_SLOT = (uint)1u << 7;
        private const uint FLD_MASK0_STATE = (uint)1u << 8;
        private const uint FLD_MASK0_SUBTYPE = (uint)1u << 9;
        private const uint FLD_MASK0_TYPE = (uint)1u << 10;
        /// <summary>
        /// The union covers bits 0 through 10, giving 0x7FF, which is 2047, the same value
        /// MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xFu | FLD_MASK0_NAME| FLD_MASK0_ORDER| FLD_MASK0_PORT| FLD_MASK0_SLOT| FLD_MASK0_STATE| FLD_MASK0_SUBTYPE| FLD_MASK0_TYPE;

        #endregion



        #region Mo meta info
        /// <summary>
		/// This class's meta information.
		/// </summary>
		public static readonly UcsMoMeta Meta;
		/// <summary>
		/// Borrowed from LsbootIscsiModular, so running this static constructor also triggers that
		/// class's static initialisation.
		/// </summary>
		public static readonly UcsMoMeta ModularMeta;
		

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta OrderMeta;
        public static readonly UcsPropertyMeta PortMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SlotMeta;
        public static readonly UcsPropertyMeta StateMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SubtypeMeta;
        public static readonly UcsPropertyMeta TypeMeta;


        /// <summary>
        /// Every property descriptor is assigned before Meta, because Meta's array reads these
        /// static fields at that moment; a descriptor assigned later would enter the array as null.
        /// </summary>
        static LsbootIscsi()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[] {}, new string[] {"0-4294967295"});

            // The alternatives describe names of 1 to 30 characters: one or two alphanumerics, or
            // an alphanumeric at each end with up to 28 letters, digits, underscores or hyphens
            // between them. For example, "boot_1" fits the third form.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.Naming, null, null, @"(([a-zA-Z0-9]{1})|([a-zA-Z0-9]{1}[a-zA-Z0-9_\-]{0,28}[a-zA-Z0-9]{1})|([a-zA-Z0-9]{2}))", new string[] {}, new string[] {"0-4294967295"});

            // Order is a uint whose listed range is 1 to 255.
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(uint), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-255"});
			
			// Accepts a decimal from 0 to 255 written without leading zeros, and the trailing
			// {0,1} also allows an empty value.
			PortMeta = new UcsPropertyMeta("Port", "port", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}", new string[] {}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[] {}, new string[] {"0-4294967295"});

            // Accepts 1 to 255, or one of L, MLOM, L1 and L2, or an empty value; unlike Port, 0 is
            // not among the numeric forms.
            SlotMeta = new UcsPropertyMeta("Slot", "slot", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]|L|MLOM|L1|L2){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // Both capitalised and lower-case spellings are listed, while the STATE_ constants
            // carry only the capitalised ones.
            StateMeta = new UcsPropertyMeta("State", "state", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});

            // The empty string is a permitted status alongside created, deleted, modified and
            // removed.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

            SubtypeMeta = new UcsPropertyMeta("Subtype", "subtype", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"ISCSI"}, new string[] {"0-4294967295"});

            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"ISCSI"}, new string[] {"0-4294967295"});
			
            // "iscsi-[Name]" is the rn template, filled from the Name property. MakeRn builds the
            // same string, e.g. "iscsi-boot1".
            Meta = new UcsMoMeta("LsbootIscsi", "lsbootIscsi", "iscsi-[Name]", _VersionMeta.Version201a, UcsMoMeta.AccessType.Write, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { DnMeta, NameMeta, OrderMeta, PortMeta, RnMeta, SlotMeta, StateMeta, StatusMeta, SubtypeMeta, TypeMeta }
			);

			ModularMeta = LsbootIscsiModular.Meta;

        }
        #endregion

        #region Mo Accessors
		
		/// <summary>
		/// Callers can read this but not set it. It is filled by LoadFromXml and written back only
		/// under AllConfig.
		/// </summary>
		protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
           
        }
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // The bit is set on every assignment, even when the new value equals the old one,
                // so a later DirtyOnly write still includes the attribute.
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }

        }
        
        public uint Order
        {
            get
            {
                return this.order;
            }
            set
            {
                // Any uint is stored; the 1 to 255 range exists only in OrderMeta's description.
                dirtyMask0 |= FLD_MASK0_ORDER;
                order = value;
            }

        }

        public string Port
        {
            get
            {
                return this.port;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_PORT;
                port = value;
            }

        }

        public string Slot
        {
            get
            {
                return this.slot;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_SLOT;
                slot = value;
            }

        }

        public string State
        {
            get
            {
                return this.state;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_STATE;
                state = value;
            }

        }
        
        public string Subtype
        {
            get
            {
                return this.subtype;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_SUBTYPE;
                subtype = value;
            }

        }

        public string Type
        {
            get
            {
                return this.type;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_TYPE;
                type = value;
            }

        }


        /// <summary>
        /// Declared with new, so it hides the base class's AccessPrivilege for code that refers to
        /// it through this type.
        /// </summary>
        public new static string[] AccessPrivilege = { "admin", "user", "read-only" };
        #endregion

        #region Get Children From Mo
        /// <summary>
        /// Child Creation method.
        /// </summary>
        /// <param name="mo">Mo to be added</param>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase, and nothing is added
            // in that case.
            child.Add((UcsBase)mo);
        }
		
        #endregion
		#region Mo Marks Dirty
		/// <summary>
		/// Set dirty bit to true of the corresponding managed object.
		/// </summary>
		public override void MarkDirty()
		{
			// Bits 0 to 10 cover dn, rn, status, the extra properties and all seven field bits. A
			// following DirtyOnly write therefore emits every attribute except childAction.
			dirtyMask0 = (uint) 2047;
		}
		#endregion


        #region Mo Updation Methods

        /// <summary>
        /// Write to XmlWriter
        /// </summary>
        /// <param name="w">XmlWriter</param>
        /// <param name="option">WriteXmlOption.DirtyOnly</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // Uses "lsbootIscsi" as the element name, the same XML name that Meta records.
            WriteXml(w, "lsbootIscsi", option);
        }

        /// <summary>
        /// Write to XmlWriter with inputed localname.
        /// </summary>
        /// <param name="w">XmlWriter</param>
        /// <param name="localName">localname of xml</param>
        /// <param name="option">WriteXmlOption.DirtyOnly</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // When DirtyOnly is requested and IsDirty reports false, the whole element, including
            // its children, is skipped rather than written empty.
            if ((option == WriteXmlOption.DirtyOnly) && (!IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.AllConfig)
            {
                // Only AllConfig writes childAction, so DirtyOnly and every other option leave it
                // out.
                w.WriteAttributeString("childAction", childAction);
            }
            // Every attribute block follows the same rule: it is always written unless the option
            // is DirtyOnly, and then only if its bit is set. Here bit 1 stands for dn.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & (uint)1) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", name);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_ORDER) != 0))
            {
                // XmlConvert gives culture-invariant digits, e.g. 3 becomes "3", the form
                // XmlConvert.ToUInt32 reads back in LoadFromXml.
                w.WriteAttributeString("order", XmlConvert.ToString(order));
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_PORT) != 0))
            {
                w.WriteAttributeString("port", port);
            }

            // Bit 2 stands for rn.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & (uint)2) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_SLOT) != 0))
            {
                w.WriteAttributeString("slot", slot);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_STATE) != 0))
            {
                w.WriteAttributeString("state", state);
            }

            // Bit 4 stands for status.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & (uint)4) != 0))
            {
                w.WriteAttributeString("status", status);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_SUBTYPE) != 0))
            {
                w.WriteAttributeString("subtype", subtype);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_TYPE) != 0))
            {
                w.WriteAttributeString("type", type);
            }

            // Bit 8 gates all extra properties as one group. Each key gets its first letter
            // lowered, undoing the upper-casing in LoadFromXml, so the key "Foo" is written as
            // attribute "foo".
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & (uint)8) != 0))
            {
                foreach (string key in  xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are serialised with the same option inside this element, before its end
            // tag.
            childWriteXml(w, option);
            
            w.WriteEndElement();
        }

        /// <summary>
        /// Load From Xml Input.
        /// </summary>
        /// <param name="r">XmlReader</param>
        /// <param name="handle">BaseHandle</param>
        public override void LoadFromXml(XmlReader r,  BaseHandle handle = null)
        {
            // This must be read before the attribute loop. Once the reader moves onto an attribute
            // node, IsEmptyElement returns false.
            bool noChildren = r.IsEmptyElement;
			
			SetHandle(handle);
            
            // Fields are assigned directly instead of through the setters, so loading leaves
            // dirtyMask0 unchanged.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                        break;
                        case "dn":
                            dn = r.Value;
                        break;
                        case "name":
                            name = r.Value;
                        break;
                        case "order":
                            // A value that is not a valid uint, such as "-1" or "abc", throws
                            // here. The catch then stores it in xtraProperty as "Order" and leaves
                            // order as it was.
                            order = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                        case "port":
                            port = r.Value;
                        break;
                        case "rn":
                            rn = r.Value;
                        break;
                        case "slot":
                            slot = r.Value;
                        break;
                        case "state":
							
                            state = r.Value;
							
                        break;                      
                        case "status":
                            status = r.Value;
                        break;
                        case "subtype":
							
                            subtype = r.Value;
							
                        break;
                        case "type":
							
                            type = r.Value;
                        break;
          
                        default:
                            // Unrecognised attributes are kept with their first letter
                            // upper-cased, e.g. "extra" becomes key "Extra", and are written back
                            // by WriteXml.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(System.Exception) 
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
			
            // A self-closing element has no content and no end tag, so the child loop must not
            // run, or it would read past this element.
            if (noChildren)
            {
                return;
            }
			
            // Reads until this element's end tag. Each nested element becomes a child object that
            // consumes its own subtree before the loop continues.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) 
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase basechild = null;
                    // Without a handle, the default ModelType chooses the class; otherwise the
                    // handle's model type, read through ZalveroHandle, does.
                    basechild = ClassFactory.CreateObject(r.Name, handle == null ? default(ModelType) : ((ZalveroHandle)handle).ModelType);
                    // The child is added to the list before it loads, so it stays in the list even
                    // if its own LoadFromXml throws partway.
                    child.Add(basechild);
                    basechild.LoadFromXml(r, handle);
                }
            }
        }
		#endregion
		#region Create Rn method
        /// <summary>
        /// Creates rn.
        /// </summary>
        public static string MakeRn(string name)
        {
            // Joins "iscsi" and the name with a hyphen, e.g. "boot1" gives "iscsi-boot1". A null
            // name gives "iscsi-", because string.Join treats a null element as empty.
            List<string> rnList = new List<string>();

            rnList.Add("iscsi");
            rnList.Add(name);

            return string.Join("-", rnList.ToArray());

        }
		#endregion
    }
}
