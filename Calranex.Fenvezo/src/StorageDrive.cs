/*
 * Models a read-only storage drive object: its property metadata, change tracking, XML output and
 * XML loading. LoadFromXml copies known attributes into fields, puts unknown or unparseable ones
 * into xtraProperty, then builds a child object for each nested element and loads it recursively.
 * WriteXml writes the fields back as attributes. With WriteXmlOption.Dirty, only attributes whose
 * bit is set in dirtyMask0 are written. With All, every attribute is written. The ChildAction and
 * Id setters and MarkDirty are the members here that set dirty bits.
 */
namespace Calranex.Fenvezo 
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class StorageDrive : FenvezoManagedObject
    {              
        #region StorageDrive Meta
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Create, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta PciAddrMeta = new UcsPropertyMeta("PciAddr", "pciAddr", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The pattern accepts up to five comma-joined values from none, del, mod, addchild and
		/// cascade, for example "del,mod". It also matches an empty string.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Status accepts up to four comma-joined values from removed, created, modified and
		/// deleted, such as "created,modified".
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The naming pattern "drive-[Id]" has the same form MakeRn produces. The "read-only"
        /// privilege here is repeated in AccessPrivilege below.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageDrive", "storageDrive", "drive-[Id]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "read-only"}, new UcsPropertyMeta[] {DnMeta, IdMeta, ModelMeta, PciAddrMeta, RevisionMeta, RnMeta, SaclMeta, SerialMeta, StatusMeta, VendorMeta});
        #endregion

        #region StorageDrive
        #region Property
        private string childAction;
        public override void MarkDirty()
        {
            // All six bits of FLD_MASK0 (63) are set, so a Dirty write then includes childAction,
            // dn, id, rn, status and the extra properties. Model, pciAddr, revision, sacl, serial
            // and vendor are still left out, because they are written only when the option is All.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                // Sets bit 4 (value 16), so a Dirty write includes childAction.
                dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value;
            }
        }

        private uint id;
        public uint Id
        {
            get
            {
                return id;
            }
            set
            {
                // Sets bit 5 (value 32). Id is the only public property here with a setter, which
                // matches IdMeta's Create access.
                dirtyMask0 |= FLD_MASK0_ID; id = value;
            }
        }

        /// <summary>
        /// Model and the other getter-only properties through Vendor are filled only by
        /// LoadFromXml.
        /// </summary>
        private string model;
        public string Model
        {
            get
            {
                return model;
            }
        }

        private string pciAddr;
        public string PciAddr
        {
            get
            {
                return pciAddr;
            }
        }

        private string revision;
        public string Revision
        {
            get
        {
            return revision;
            }
        }

        private string sacl;
        public string Sacl
        {
            get
        {
            return sacl;
            }
        }

        private string serial;
        public string Serial
        {
            get
        {
            return serial;
            }
        }

        private string vendor;
        public string Vendor
        {
            get
        {
            return vendor;
            }
        }
        #endregion

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }

        #region ManagedObject Members

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "storageDrive", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object produces no output at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            // Bits 0 to 3 (1, 2, 4 and 8) gate dn, rn, status and the extra properties. None of
            // this class's setters sets them; MarkDirty does.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0)
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(id));
            // These six attributes are written only for All. Any other option that is not Dirty
            // still writes childAction, dn, id, rn, status and the extra properties.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("model", model);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("pciAddr", pciAddr);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("revision", revision);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("serial", serial);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("vendor", vendor);
            // One bit governs all extra properties together. Each key goes through
            // CoreUtils.FirstCharLower, the counterpart of the FirstCharUpper used when loading.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written with the same option inside this element, before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

		private const uint FLD_MASK0_CHILDACTION = 1 << 4;
		private const uint FLD_MASK0_ID = 1 << 5;
		private const uint FLD_MASK0 = 63u;
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before moving to the attributes. Once the reader is on an
            // attribute, IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
			// The handle is set before parsing, and the same handle is passed to every child
			// created below.
			SetHandle(handle);
            while(r.MoveToNextAttribute()) 
            {
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                        break;
                        case "dn":
                            dn = r.Value;
                        break;
                        case "id":
                            // This throws for text that is not an unsigned 32-bit number, such as
                            // "-1" or "4294967296". The catch then stores the raw text under "Id",
                            // and the id field keeps its old value.
                            id = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                        case "model":
                            model = r.Value;
                        break;
                        case "pciAddr":
                            pciAddr = r.Value;
                        break;
                        case "revision":
                            revision = r.Value;
                        break;
                        case "rn":
                            rn = r.Value;
                        break;
                        case "sacl":
                            sacl = r.Value;
                        break;
                        case "serial":
                            serial = r.Value;
                        break;
                        case "status":
                            status = r.Value;
                        break;
                        case "vendor":
                            vendor = r.Value;
                        break;

                        default:
							// An unrecognised attribute such as "foo" is kept under the key "Foo",
							// so WriteXml can emit it again.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // A value that fails to convert is kept as text instead of aborting the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content and no end tag, so reading further would consume
            // nodes that belong to the parent.
            if(empty) return;
            while(r.Read())
            {
                // Reaching an end tag means this element is finished. Each child's recursive
                // LoadFromXml consumes its own end tag first, so the end tag seen here is this
                // element's own.
                if(r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes are skipped; only elements become children.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The element name chooses the object type. The child is added before it is
                // loaded.
                UcsBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }
        // Naming Rule
        public static string MakeRn(uint id)
        {
            // For example, an id of 7 gives "drive-7".
            return string.Format("drive-{0}", id.ToString());
        }

        #endregion
        #region Static Properties
        public static string[] AccessPrivilege = new string[] { "read-only"
            };
        #endregion
        #endregion
    }
}
