namespace Calranex.Fenvezo
{
    using System;
    using System.Collections.Generic;
    using Calranex.Ucs.Core;
    using System.Xml;

    /**
     * <summary>
     * Mo class "storageSasLinkDescriptor" used to describe topology of storage containers.  This can be used as hint  to determine storage device constraints. Example: Via this mo, UX can compare relative performance of a laptop/raid array; and provide hints where possible.This can also be used by Policy engine to decide  that a pool with VDs backed by 12G drives as higher priority to be labeled as boot disks This feature came in for SAS Scalability (STOR) Feature Scope: Individual storage devices may be connected to multiple SAS Expanders and Direct SAS sockets. Get  Link descriptors for each of these would enable UX/Policy engines determine an idea bandwidth characteristics of a given storage device.
     * </summary>
     */
    public class StorageSasLinkDescriptor : FenvezoManagedObject
    {
        public const string CONTROLLER_TYPE_FLASH = "FLASH";
        public const string CONTROLLER_TYPE_HBA = "HBA";
        public const string CONTROLLER_TYPE_NVME = "NVME";
        public const string CONTROLLER_TYPE_PCH = "PCH";
        public const string CONTROLLER_TYPE_PT = "PT";
        public const string CONTROLLER_TYPE_SAS = "SAS";
        public const string CONTROLLER_TYPE_SATA = "SATA";
        public const string CONTROLLER_TYPE_SD = "SD";
        public const string CONTROLLER_TYPE_EXTERNAL = "external";
        public const string CONTROLLER_TYPE_UNKNOWN = "unknown";

        #region Managed Object Meta
                    
        /**
        * <summary>
        * Property meta for "ControllerId".
        * </summary>
        */
        public static readonly UcsPropertyMeta ControllerIdMeta;

        /**
        * <summary>
        * Property meta for "ControllerType".
        * </summary>
        */
        public static readonly UcsPropertyMeta ControllerTypeMeta;

        /**
        * <summary>
        * Property meta for "Dn".
        * </summary>
        */
        public static readonly UcsPropertyMeta DnMeta;

        /**
        * <summary>
        * Property meta for "Id".
        * </summary>
        */
        public static readonly UcsPropertyMeta IdMeta;

        /**
        * <summary>
        * Property meta for "LinkDescr".
        * </summary>
        */
        public static readonly UcsPropertyMeta LinkDescrMeta;

        /**
        * <summary>
        * Property meta for "Rn".
        * </summary>
        */
        public static readonly UcsPropertyMeta RnMeta;

        /**
        * <summary>
        * Property meta for "Sacl".
        * </summary>
        */
        public static readonly UcsPropertyMeta SaclMeta;

        /**
        * <summary>
        * Property meta for "ServerId".
        * </summary>
        */
        public static readonly UcsPropertyMeta ServerIdMeta;

        /**
        * <summary>
        * Property meta for "Status".
        * </summary>
        */
        public static readonly UcsPropertyMeta StatusMeta;

        /**
        * <summary>
        * Mo meta object for its properties.
        * </summary>
        */
        public static readonly UcsMoMeta Meta;

        /**
        * <summary>
        * Access privileges for this mo.
        * </summary>
        */
        public static string[] AccessPrivilege;
        #endregion

        #region Constructors
            
        /// <summary>
        /// Runs once per type before first use. It builds the property and class metadata that
        /// describe each attribute's XML name, type, access, length bounds and allowed values.
        /// </summary>
        static StorageSasLinkDescriptor()
        {
            // The "0-4294967295" range is the full uint span, so no value that fits the field is
            // outside it.
            ControllerIdMeta = new UcsPropertyMeta("ControllerId", "controllerId", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            // The allowed values are the CONTROLLER_TYPE_* constants. These strings are also what
            // MakeRn puts into the rn, so a change here changes the addressing.
            ControllerTypeMeta = new UcsPropertyMeta("ControllerType", "controllerType", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { CONTROLLER_TYPE_FLASH, CONTROLLER_TYPE_HBA, CONTROLLER_TYPE_NVME, CONTROLLER_TYPE_PCH, CONTROLLER_TYPE_PT, CONTROLLER_TYPE_SAS, CONTROLLER_TYPE_SATA, CONTROLLER_TYPE_SD, CONTROLLER_TYPE_EXTERNAL, CONTROLLER_TYPE_UNKNOWN }, new string[] { "0-4294967295" });
            // ReadOnly with length bounds 0 to 0x100 (256 characters).
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            // LinkDescr is ReadOnly with a bound of 0x1fe (510 characters). It has no setter and
            // WriteXml only emits it for the All option.
            LinkDescrMeta = new UcsPropertyMeta("LinkDescr", "linkDescr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });
            // Sacl must match a comma-separated list of up to five of none, del, mod, addchild or
            // cascade. The pattern also accepts an empty string.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
            ServerIdMeta = new UcsPropertyMeta("ServerId", "serverId", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            // Status is Internal and its pattern allows up to four of removed, created, modified
            // or deleted. For example, "created,modified" matches.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

            // The rn template names ServerId, ControllerType, ControllerId and Id. MakeRn must
            // keep this order and these separators or the two will disagree.
            Meta = new UcsMoMeta("StorageSasLinkDescriptor", "storageSasLinkDescriptor", "sas-link-desc-server-[ServerId]-controller-[ControllerType]-[ControllerId]-id-[Id]", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "" }, new UcsPropertyMeta[] { ControllerIdMeta, ControllerTypeMeta, DnMeta, IdMeta, LinkDescrMeta, RnMeta, SaclMeta, ServerIdMeta, StatusMeta });
            AccessPrivilege = new string[] { "" };
        }
        #endregion


        #region Constructors
        public StorageSasLinkDescriptor() : base()
        {
        }
        #endregion
        #region Properties

        #region Fields
        private string childAction;
        private uint controllerId;
        private string controllerType;
        private uint id;
        private string linkDescr;
        private string sacl;
        private uint serverId;
        #endregion

        /// <summary>
        /// Marks all properties in this managed object to be dirty,
        /// so that, when the properties are changed, they will be 
        /// exported (Write Xml) into output.
        /// /
        /// </summary>
        public override void MarkDirty()
        {
            // 511 is 0x1FF, which sets bits 0 to 8. These cover dn (1), rn (2), status (4), extra
            // properties (8), childAction (16), controllerId (32), controllerType (64), id (128)
            // and serverId (256). A new writable field needs its own bit, and this mask must grow
            // with it.
            dirtyMask0 = 511 /* 0x1FF */;
        }

        /// <summary>
        /// The child action for this mo
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                // Bit 16 makes childAction go out when WriteXml is called with the Dirty option.
                this.dirtyMask0 |= 16u /* FLD_MASK0_CHILDACTION */;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Controller ID of the contoller to which disk is connected.
        /// <para><para> Property Info: <c>ControllerIdMeta</c></para></para>
        /// </summary>
        public uint ControllerId
        {
            get
            {
                return this.controllerId;
            }

            set
            {
                // Bit 32 marks controllerId for Dirty output. It is set even when the new value
                // equals the old one.
                this.dirtyMask0 |= 32u /* FLD_MASK0_CONTROLLERID */;
                this.controllerId = value;
            }
        }

        /// <summary>
        /// Type of storage controller.
        /// <para><para> Property Info: <c>ControllerTypeMeta</c></para></para>
        /// <para>
        /// <para>Constants :</para>
        /// <para>CONTROLLER_TYPE_FLASH</para>
        /// <para>CONTROLLER_TYPE_HBA</para>
        /// <para>CONTROLLER_TYPE_NVME</para>
        /// <para>CONTROLLER_TYPE_PCH</para>
        /// <para>CONTROLLER_TYPE_PT</para>
        /// <para>CONTROLLER_TYPE_SAS</para>
        /// <para>CONTROLLER_TYPE_SATA</para>
        /// <para>CONTROLLER_TYPE_SD</para>
        /// <para>CONTROLLER_TYPE_EXTERNAL</para>
        /// <para>CONTROLLER_TYPE_UNKNOWN</para>
        /// </para>
        /// </summary>
        public string ControllerType
        {
            get
            {
                return this.controllerType;
            }

            set
            {
                // Bit 64 marks controllerType for Dirty output. The value is not checked against
                // the CONTROLLER_TYPE_* constants here.
                this.dirtyMask0 |= 64u /* FLD_MASK0_CONTROLLERTYPE */;
                this.controllerType = value;
            }
        }

        /// <summary>
        /// Link ID / number assigned to a particular sas link. Port is considered an atom   A port may contain physical link. So a port having four lanes will be considered as one link.
        /// <para><para> Property Info: <c>IdMeta</c></para></para>
        /// </summary>
        public uint Id
        {
            get
            {
                return this.id;
            }

            set
            {
                // Bit 128 marks id for Dirty output.
                this.dirtyMask0 |= 128u /* FLD_MASK0_ID */;
                this.id = value;
            }
        }

        /// <summary>
        /// SAS Link/ physical cable description.
        /// <para><para> Property Info: <c>LinkDescrMeta</c></para></para>
        /// </summary>
        public string LinkDescr
        {
            get
            {
                return this.linkDescr;
            }
        }

        /// <summary>
        /// Access Control List.
        /// <para><para> Property Info: <c>SaclMeta</c></para></para>
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// ID of the server.
        /// <para><para> Property Info: <c>ServerIdMeta</c></para></para>
        /// </summary>
        public uint ServerId
        {
            get
            {
                return this.serverId;
            }

            set
            {
                // Bit 256 marks serverId for Dirty output. Bits must not overlap, or setting one
                // field would also export another.
                this.dirtyMask0 |= 256u /* FLD_MASK0_SERVERID */;
                this.serverId = value;
            }
        }
        #endregion
        #region Add Child
        /// <summary>
        /// Add Mo as a child to this Mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast means the argument must derive from UcsBase, or an InvalidCastException is
            // thrown.
            this.child.Add((UcsBase)mo);
        }
        #endregion
        #region Write Xml
        /// <summary>
        /// Write Mo as XML.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            // Uses the class name as the element name, matching the name passed to ClassFactory
            // when loading.
            this.WriteXml(w, "storageSasLinkDescriptor", option);
        }

        /// <summary>
        /// Write Mo as XML with custom root element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
        {
            // With the Dirty option, an object with no changes produces no element at all,
            // including none for its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                // do not write non-dirty object
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written for All and any other non-Dirty option. Under Dirty, only the
            // fields whose bit is set are written.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 16u/* FLD_MASK0_CHILDACTION */) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 32u/* FLD_MASK0_CONTROLLERID */) != 0)
            {
                // XmlConvert gives culture-invariant digits, so the text parses back with
                // XmlConvert.ToUInt32.
                w.WriteAttributeString("controllerId", XmlConvert.ToString(this.controllerId));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 64u/* FLD_MASK0_CONTROLLERTYPE */) != 0)
            {
                w.WriteAttributeString("controllerType", this.controllerType);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u/* FLD_MASK0_DN */) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 128u/* FLD_MASK0_ID */) != 0)
            {
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            // Read-only fields are only sent when the option is All. They are never sent under
            // Dirty, because they have no dirty bit.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("linkDescr", this.linkDescr);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u/* FLD_MASK0_RN */) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 256u/* FLD_MASK0_SERVERID */) != 0)
            {
                w.WriteAttributeString("serverId", XmlConvert.ToString(this.serverId));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u/* FLD_MASK0_STATUS */) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u/* FLD_MASK0_XTRA_PROPERTY */) != 0)
            {
                // Extra properties were stored with an upper-case first letter on load. Here they
                // are lowered back to the original attribute form.
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, before it closes.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        #region Load Xml
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // IsEmptyElement must be read before moving to the attributes, because it describes
            // the element node and not an attribute.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Matching on attribute names is case-sensitive, and unknown names fall
                    // through to the extra property bag. Load assigns fields directly, so it
                    // leaves dirtyMask0 unchanged.
                    switch(r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "controllerId":
                        this.controllerId = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "controllerType":
                        this.controllerType = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "id":
                        this.id = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "linkDescr":
                        this.linkDescr = r.Value;
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "sacl":
                        this.sacl = r.Value;
                        break;
                    case "serverId":
                        this.serverId = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // If a value fails to parse, such as a non-numeric controllerId, the raw text
                    // is kept as an extra property rather than aborting the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag to wait for.
            if (empty) {
                return;
            }
            // Each child element is created by name and reads its own subtree. The loop ends at
            // this element's end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion Load Xml
        #region Make Rn
        /// <summary>
        /// Builds the rn from its naming parts. For example, serverId 1, controllerType "SAS",
        /// controllerId 2 and id 5 give "sas-link-desc-server-1-controller-SAS-2-id-5".
        /// </summary>
        public static string MakeRn(uint serverId, string controllerType, uint controllerId, uint id)
        {
            return string.Format("sas-link-desc-server-{0}-controller-{1}-{2}-id-{3}", serverId.ToString(), controllerType, controllerId.ToString(), id.ToString());
        }
        #endregion Make Rn
    }
}
