namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// FirmwareImageLock hold the firmware image used during firmware download operation. When a firmware download is started, Calranex UCS Manager determines the components that must be upgraded to complete the firmware download. Calranex UCS Manager takes a snapshot of the default firmware versions of all components, to be used in conjunction with the selected firmware image. This snapshot contains the list of changes that are required to complete the download operation. 
    ///  ImageNameDn : The DN of the name of image
    ///  Name : The name of the image.
    ///  Rn : Relative Name
    ///  Sacl : The SACL of this Managed Object.  Needs domain "equipment" feature "policy".
    /// </summary>
	public class FirmwareImageLock : FenvezoManagedObject
	{
        private const uint FLD_MASK0_CHILDACTION = 1u << 4;

        private const uint FLD_MASK0_NAME = 1u << 5;

        /// <summary>
        /// Own field bits start at 4 and sit beside the base DIRTY_MASK_* bits. A new writable
        /// field needs the next free bit (1u &lt;&lt; 6) and must join this set, or MarkDirty will
        /// not flag it. With bits 4 and 5, the own part of the mask is 16 + 32 = 48.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_CHILDACTION | FLD_MASK0_NAME | DIRTY_MASK_DN | DIRTY_MASK_RN | DIRTY_MASK_STATUS | DIRTY_MASK_XTRA_PROP;

        public static readonly UcsPropertyMeta ImageNameDnMeta = new UcsPropertyMeta("ImageNameDn", "ImageNameDn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

		/// <summary>
		/// Name is the only naming property, so the rn depends on it. Only the "admin" privilege is
		/// listed.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareImageLock", "firmwareImageLock", "fw-imagelock[Name]", _VersionMeta.Version222c, UcsMoMeta.AccessType.InputOutput, new string[] {  }, new string[] { "admin" }, new UcsPropertyMeta[] { ImageNameDnMeta, DnMeta, NameMeta, RnMeta, SaclMeta, StatusMeta });

		private string _ImageNameDn;
		private string childAction;
        private string name;
        private string sacl;
        public static string[] AccessPrivilege = {"admin" };

        public override void MarkDirty()
        {
            // This assigns rather than ORs, so every writable field plus dn, rn, status and the
            // extra properties is flagged, and a Dirty write sends them all. ImageNameDn and Sacl
            // have no bit and stay out of Dirty writes.
            this.dirtyMask0 = FirmwareImageLock.FLD_MASK0;
        }

        public string ImageNameDn
        {
            get
            {
                return this._ImageNameDn;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.dirtyMask0 |= FirmwareImageLock.FLD_MASK0_CHILDACTION;
                this.childAction = value;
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
                this.dirtyMask0 |= FirmwareImageLock.FLD_MASK0_NAME;
                this.name = value;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Add child
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Writes XML representation of FirmwareImageLock.  
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "firmwareImageLock", option);
        }

        /// <summary>
        /// Writes XML representation of FirmwareImageLock.  
        /// </summary>
        override public void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and nothing changed, no element is written at all, so the children of
            // this object are skipped too.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // ImageNameDn is read-only and has no dirty bit, so it goes out only in a full write.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ImageNameDn", this._ImageNameDn);
            }

            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FirmwareImageLock.FLD_MASK0_CHILDACTION)))
            w.WriteAttributeString("childAction", this.childAction);
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FirmwareImageLock.DIRTY_MASK_DN)))
            w.WriteAttributeString("dn", this.dn);
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FirmwareImageLock.FLD_MASK0_NAME)))
            w.WriteAttributeString("name", this.name);
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FirmwareImageLock.DIRTY_MASK_RN)))
            w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FirmwareImageLock.DIRTY_MASK_STATUS)))
            w.WriteAttributeString("status", this.status);
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FirmwareImageLock.DIRTY_MASK_XTRA_PROP)))
            {
                // Keys were stored with the first letter raised on load. Lowering it here restores
                // the attribute name, e.g. "fooBar" is kept as "FooBar" and written as "fooBar".
                foreach (string attrName in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(attrName), this.xtraProperty[attrName]);
                }
            }

            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

		/// <summary>
		/// Read FirmwareImageLock from XML object
		/// </summary>
		override public void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// This must be read before MoveToNextAttribute. On an attribute node IsEmptyElement is
			// always false, so the empty case would be missed.
			bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
					case "ImageNameDn":
						this._ImageNameDn = r.Value;
						break;

					case "childAction":
						this.childAction = r.Value;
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

					case "status":
						this.status = r.Value;
						break;

					default:
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
                    // Any attribute whose assignment throws is kept as an extra property under its
                    // raised name instead of aborting the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// A self-closing element has no EndElement node, so reading on would consume the
			// parent's following content.
			if (empty)
				return;
			// Each child's LoadFromXml consumes through its own end tag, so the first EndElement
			// seen here closes this element.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}

				if (r.NodeType == XmlNodeType.Element)
				{
					// The child type comes from the element name, and the child is added to child
					// before its own attributes and children are loaded.
					var obj = ClassFactory.CreateObject(r.Name);
					this.child.Add(obj);
					obj.LoadFromXml(r, handle);
				}
			}
		}

        /// <summary>
        /// Make RN using the naming properties. RN uniquely identifies a MO under the parent
        /// </summary>
        public static string MakeRn(string name)
        {
            // Name is appended with no separator or brackets, e.g. name "abc" gives
            // "fw-imagelockabc".
            return string.Format("fw-imagelock{0}", name);
        }

        /// <summary>
        /// Create default FirmwareImageLock instance. To be used when FirmwareImageLock is created implicitly as a child MO
        /// of a parent
        /// </summary>
        public FirmwareImageLock()
        {
        }
    }
}
