/*
 * Maps the LAN boot-device entry to and from an lsbootLan XML element. Its rn is fixed as
 * "lan-read-only", so there is no naming property and MakeRn takes no arguments. Setters store
 * values and mark the field's bit in dirtyMask0, and WriteXml with DirtyOnly emits only the marked
 * attributes, while any other option emits all of them. LoadFromXml assigns fields from attributes
 * without marking them dirty, keeps unknown or unparsable ones in xtraProperty, and loads nested
 * elements as children through ClassFactory.
 */
using System.Collections.Generic;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    /// <summary>
    /// Lan boot parameters.
    /// </summary>
    public class LsbootLan  : ZalveroManagedObject 
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public LsbootLan() { }
        #endregion

        #region Constants
        /// <summary>
        /// Affects this boot device.
        /// </summary>
        public const string ACCESS_READ_ONLY = "read-only";
        /// <summary>
        /// PXE  Indiciates the type of protocol used for remote booting.
        /// </summary>
        public const string PROT_GPXE = "gpxe";
        /// <summary>
        /// PXE  Indiciates the type of protocol used for remote booting.
        /// </summary>
        public const string PROT_I_SCSI = "iSCSI";
        /// <summary>
        /// PXE  Indiciates the type of protocol used for remote booting.
        /// </summary>
        public const string PROT_PXE = "pxe";
        /// <summary>
        /// The type of this boot device.
        /// </summary>
        public const string TYPE_LAN = "lan";
        #endregion


        #region Fields
        /// <summary>
        /// Unlike a numeric order, this order is kept as text, and its listed values are "1"
        /// through "5".
        /// </summary>
        string access;
        string childAction;
        string order;
        string prot;
        string type;

        /// <summary>
        /// Field bits begin at 4 because bits 0 to 3 stand for dn, rn, status and the extra
        /// properties in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_ACCESS = (uint)1u << 4;
        private const uint FLD_MASK0_ORDER = (uint)1u << 5;
        private const uint FLD_MASK0_PROT = (uint)1u << 6;
        private const uint FLD_MASK0_TYPE = (uint)1u << 7;
        /// <summary>
        /// 0xF plus bits 4 to 7 gives 0xFF, which is 255, the value MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xFu | FLD_MASK0_ACCESS| FLD_MASK0_ORDER| FLD_MASK0_PROT| FLD_MASK0_TYPE;

        #endregion



        #region Mo meta info
        /// <summary>
		/// This class's meta information.
		/// </summary>
		public static readonly UcsMoMeta Meta;
		public static readonly UcsMoMeta ModularMeta;
		

        public static readonly UcsPropertyMeta AccessMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta OrderMeta;
        public static readonly UcsPropertyMeta ProtMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TypeMeta;


        static LsbootLan()
        {
            // Lists "read-only" as the only allowed value, the same string as ACCESS_READ_ONLY.
            AccessMeta = new UcsPropertyMeta("Access", "access", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"read-only"}, new string[] {"0-4294967295"});

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[] {}, new string[] {"0-4294967295"});

            // Order's allowed values are the strings "1" to "5", and no numeric conversion happens
            // on read or write.
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"1", "2", "3", "4", "5"}, new string[] {"0-4294967295"});
			
			// The allowed protocol values match the three PROT_ constants exactly, including the
			// mixed-case "iSCSI".
			ProtMeta = new UcsPropertyMeta("Prot", "prot", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"gpxe", "iSCSI", "pxe"}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[] {}, new string[] {"0-4294967295"});

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"lan"}, new string[] {"0-4294967295"});
			
            // The rn template "lan-read-only" has no placeholder, so every instance shares the
            // string MakeRn returns.
            Meta = new UcsMoMeta("LsbootLan", "lsbootLan", "lan-read-only", _VersionMeta.Version151f, UcsMoMeta.AccessType.Write, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { AccessMeta, DnMeta, OrderMeta, ProtMeta, RnMeta, StatusMeta, TypeMeta }
			);

			// Borrowed from LsbootLanModular, so this static constructor also triggers that
			// class's static initialisation.
			ModularMeta = LsbootLanModular.Meta;

        }
        #endregion

        #region Mo Accessors
		
        public string Access
        {
            get
            {
                return this.access;
            }
            set
            {
                // Marks bit 4 even when the value does not change, so DirtyOnly output then
                // includes access.
                dirtyMask0 |= FLD_MASK0_ACCESS;
                access = value;
            }

        }
		
		/// <summary>
		/// Callers can read this but not set it. It is filled by LoadFromXml and written only under
		/// AllConfig.
		/// </summary>
		protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
           
        }

		public string Order
        {
            get
            {
                return this.order;
            }
            set
            {
                // Any string is stored and marked dirty; the "1" to "5" list exists only in
                // OrderMeta.
                dirtyMask0 |= FLD_MASK0_ORDER;
                order = value;
            }

        }

        public string Prot
        {
            get
            {
                return this.prot;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_PROT;
                prot = value;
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
        /// Uses ACCESS_READ_ONLY, the text "read-only", beside "admin" and "user". Declared with
        /// new, so it hides the base member.
        /// </summary>
        public new static string[] AccessPrivilege = { "admin", "user", ACCESS_READ_ONLY };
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
			// 255 sets bits 0 to 7, covering dn, rn, status, the extras and all four field bits.
			dirtyMask0 = (uint) 255;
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
            WriteXml(w, "lsbootLan", option);
        }

        /// <summary>
        /// Write to XmlWriter with inputed localname.
        /// </summary>
        /// <param name="w">XmlWriter</param>
        /// <param name="localName">localname of xml</param>
        /// <param name="option">WriteXmlOption.DirtyOnly</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // Under DirtyOnly, an object that IsDirty reports clean produces no element at all,
            // and none of its children.
            if ((option == WriteXmlOption.DirtyOnly) && (!IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);

            // In this class access is written before childAction, and attributes appear in the
            // order of these blocks.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_ACCESS) != 0))
            {
                w.WriteAttributeString("access", access);
            }

            // Only AllConfig writes childAction; DirtyOnly and every other option leave it out.
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & (uint)1) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_ORDER) != 0))
            {
                // Written as stored, with no conversion, matching how LoadFromXml reads it.
                w.WriteAttributeString("order", order);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_PROT) != 0))
            {
                w.WriteAttributeString("prot", prot);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & (uint)2) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & (uint)4) != 0))
            {
                w.WriteAttributeString("status", status);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_TYPE) != 0))
            {
                w.WriteAttributeString("type", type);
            }

            // Bit 8 gates all extra properties together, each written with its first letter
            // lowered again.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & (uint)8) != 0))
            {
                foreach (string key in  xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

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
            // Captured before the attribute loop, because IsEmptyElement is false once the reader
            // sits on an attribute.
            bool noChildren = r.IsEmptyElement;
			
			SetHandle(handle);
            
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        
                        case "access":
							
                            access = r.Value;
							
                        break;
                        
                        case "childAction":
                            childAction = r.Value;
                        break;
                        case "dn":
                            dn = r.Value;
                        break;
                        case "order":
							
                            // Stored as raw text, so a value such as "7" loads even though
                            // OrderMeta lists only "1" to "5".
                            order = r.Value;
							
                        break;                      
                        case "prot":
							
                            prot = r.Value;
							
                        break;                      
                        case "rn":
                            rn = r.Value;
                        break;
                        case "status":
                            status = r.Value;
                        break;
                        case "type":
							
                            type = r.Value;
                        break;
          
                        default:
                            // Unrecognised attributes are kept with their first letter
                            // upper-cased, e.g. "extra" becomes "Extra".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(System.Exception) 
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
			
            // A self-closing element has no end tag, so the child loop must not run.
            if (noChildren)
            {
                return;
            }
			
            // Reads until this element's end tag. Each nested element is created, added and then
            // loads its own subtree.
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
        public static string MakeRn()
        {
            // Always returns "lan-read-only", the same string as Meta's rn template.
            List<string> rnList = new List<string>();

            rnList.Add("lan");
            rnList.Add("read-only");

            return string.Join("-", rnList.ToArray());

        }
		#endregion
    }
}
