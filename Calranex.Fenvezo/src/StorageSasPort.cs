namespace Calranex.Fenvezo
{
    using System;
    using System.Collections.Generic;
    using Calranex.Ucs.Core;
    using System.Xml;

    /**
     * <summary>
     * Mo class "storageSasPort" depicts a MO for look of connections on storage device end through SAS/SATA connection of individual PCIe controllers in a server.
     * </summary>
     */
    public class StorageSasPort : FenvezoManagedObject
    {
        public const string LC_ALLOCATED = "allocated";
        public const string LC_AVAILABLE = "available";
        public const string LC_DEALLOCATED = "deallocated";
        public const string LC_REPURPOSED = "repurposed";
        public const string LINK_SPEED_1_5_GBPS = "1-5-gbps";
        public const string LINK_SPEED_12_GBPS = "12-gbps";
        public const string LINK_SPEED_3_GBPS = "3-gbps";
        public const string LINK_SPEED_6_GBPS = "6-gbps";
        public const string LINK_SPEED_DISABLED = "disabled";
        public const string LINK_SPEED_DOWN = "down";
        public const string LINK_SPEED_HOST_POWER_OFF = "host-power-off";
        public const string LINK_SPEED_UNKNOWN = "unknown";
        public const string LINK_SPEED_UNSUPPORTED_DEVICE = "unsupported-device";

        #region Managed Object Meta
                    
        /**
        * <summary>
        * Property meta for "Address".
        * </summary>
        */
        public static readonly UcsPropertyMeta AddressMeta;

        /**
        * <summary>
        * Property meta for "Dn".
        * </summary>
        */
        public static readonly UcsPropertyMeta DnMeta;

        /**
        * <summary>
        * Property meta for "Endpoint".
        * </summary>
        */
        public static readonly UcsPropertyMeta EndpointMeta;

        /**
        * <summary>
        * Property meta for "Id".
        * </summary>
        */
        public static readonly UcsPropertyMeta IdMeta;

        /**
        * <summary>
        * Property meta for "Lc".
        * </summary>
        */
        public static readonly UcsPropertyMeta LcMeta;

        /**
        * <summary>
        * Property meta for "LinkDescr".
        * </summary>
        */
        public static readonly UcsPropertyMeta LinkDescrMeta;

        /**
        * <summary>
        * Property meta for "LinkSpeed".
        * </summary>
        */
        public static readonly UcsPropertyMeta LinkSpeedMeta;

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
        /// Runs once per type and builds the attribute and class metadata used for this port's XML
        /// form.
        /// </summary>
        static StorageSasPort()
        {
            // Address is ReadOnly, from 0 to 0x1fe (510) characters. It is only written for the
            // All option.
            AddressMeta = new UcsPropertyMeta("Address", "address", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });
            // Endpoint is a uint count spanning the full 0 to 4294967295 range.
            EndpointMeta = new UcsPropertyMeta("Endpoint", "endpoint", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            // Lc may only take the LC_* constants. It is ReadOnly, so it has no setter and no
            // dirty bit.
            LcMeta = new UcsPropertyMeta("Lc", "lc", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { LC_ALLOCATED, LC_AVAILABLE, LC_DEALLOCATED, LC_REPURPOSED }, new string[] { "0-4294967295" });
            LinkDescrMeta = new UcsPropertyMeta("LinkDescr", "linkDescr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });
            // LinkSpeed may only take the LINK_SPEED_* constants. "1-5-gbps" uses a dash where a
            // decimal point would be.
            LinkSpeedMeta = new UcsPropertyMeta("LinkSpeed", "linkSpeed", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { LINK_SPEED_1_5_GBPS, LINK_SPEED_12_GBPS, LINK_SPEED_3_GBPS, LINK_SPEED_6_GBPS, LINK_SPEED_DISABLED, LINK_SPEED_DOWN, LINK_SPEED_HOST_POWER_OFF, LINK_SPEED_UNKNOWN, LINK_SPEED_UNSUPPORTED_DEVICE }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });
            // Sacl accepts up to five of none, del, mod, addchild or cascade, separated by commas.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

            // The rn depends only on Id, and MakeRn must follow this "sas-port-[Id]" template. The
            // class access privilege is "read-only".
            Meta = new UcsMoMeta("StorageSasPort", "storageSasPort", "sas-port-[Id]", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "read-only" }, new UcsPropertyMeta[] { AddressMeta, DnMeta, EndpointMeta, IdMeta, LcMeta, LinkDescrMeta, LinkSpeedMeta, RnMeta, SaclMeta, StatusMeta });
            AccessPrivilege = new string[] { "read-only" };
        }
        #endregion


        #region Constructors
        public StorageSasPort() : base()
        {
        }
        #endregion
        #region Properties

        #region Fields
        private string address;
        private string childAction;
        private uint endpoint;
        private uint id;
        private string lc;
        private string linkDescr;
        private string linkSpeed;
        private string sacl;
        #endregion

        /// <summary>
        /// Marks all properties in this managed object to be dirty,
        /// so that, when the properties are changed, they will be 
        /// exported (Write Xml) into output.
        /// /
        /// </summary>
        public override void MarkDirty()
        {
            // 63 is 0x3F, which sets bits 0 to 5. These cover dn (1), rn (2), status (4), extra
            // properties (8), childAction (16) and id (32). Every other field is read-only, has no
            // bit, and so cannot be marked dirty.
            dirtyMask0 = 63 /* 0x3F */;
        }

        /// <summary>
        /// Address of the SAS/SATA Port. Use of mac address  is applicable only for SAS port with expander
        /// <para><para> Property Info: <c>AddressMeta</c></para></para>
        /// </summary>
        public string Address
        {
            get
            {
                return this.address;
            }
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
                // Bit 16 makes childAction go out under the Dirty option.
                this.dirtyMask0 |= 16u /* FLD_MASK0_CHILDACTION */;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Count Of devices i.e. 'links' attached.  Can be used to segragate Directly attached/terminate devices Vs Expander  attached devices.
        /// <para><para> Property Info: <c>EndpointMeta</c></para></para>
        /// </summary>
        public uint Endpoint
        {
            get
            {
                return this.endpoint;
            }
        }

        /// <summary>
        /// PORT ID / number assigned to a physical port.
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
                // Bit 32 is Id's dirty flag, and Id is the only settable public field. The same
                // bit value belongs to a different field in other classes, so it is only
                // meaningful per class.
                this.dirtyMask0 |= 32u /* FLD_MASK0_ID */;
                this.id = value;
            }
        }

        /// <summary>
        /// Port availability. 
        /// <para><para> Property Info: <c>LcMeta</c></para></para>
        /// <para>
        /// <para>Constants :</para>
        /// <para>LC_ALLOCATED</para>
        /// <para>LC_AVAILABLE</para>
        /// <para>LC_DEALLOCATED</para>
        /// <para>LC_REPURPOSED</para>
        /// </para>
        /// </summary>
        public string Lc
        {
            get
            {
                return this.lc;
            }
        }

        /// <summary>
        /// Port description which user can set. Default would be unassigned.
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
        ///  (Today this could give 3-gbps, 6-gbps, 12-gbps, 1-gbps. If no link connection, NA or alike  Idea: Show the speed of the downstream device, irrespective of the link.  Ex: 3G drives connected via 12G SAS device will show link as 12G, however devices as 3G
        /// <para><para> Property Info: <c>LinkSpeedMeta</c></para></para>
        /// <para>
        /// <para>Constants :</para>
        /// <para>LINK_SPEED_1_5_GBPS</para>
        /// <para>LINK_SPEED_12_GBPS</para>
        /// <para>LINK_SPEED_3_GBPS</para>
        /// <para>LINK_SPEED_6_GBPS</para>
        /// <para>LINK_SPEED_DISABLED</para>
        /// <para>LINK_SPEED_DOWN</para>
        /// <para>LINK_SPEED_HOST_POWER_OFF</para>
        /// <para>LINK_SPEED_UNKNOWN</para>
        /// <para>LINK_SPEED_UNSUPPORTED_DEVICE</para>
        /// </para>
        /// </summary>
        public string LinkSpeed
        {
            get
            {
                return this.linkSpeed;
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
        #endregion
        #region Add Child
        /// <summary>
        /// Add Mo as a child to this Mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The argument must derive from UcsBase, or the cast throws.
            this.child.Add((UcsBase)mo);
        }
        #endregion
        #region Write Xml
        /// <summary>
        /// Write Mo as XML.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            // The element name matches the class name used when the object is recreated from XML.
            this.WriteXml(w, "storageSasPort", option);
        }

        /// <summary>
        /// Write Mo as XML with custom root element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
        {
            // Under the Dirty option, an unchanged port writes nothing, and that includes its
            // children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                // do not write non-dirty object
                return;
            }
            w.WriteStartElement(localName);
            // Read-only attributes such as address, endpoint, lc, linkDescr, linkSpeed and sacl
            // appear only when the option is All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("address", this.address);
            }
            // Fields with a dirty bit are written for any option other than Dirty, and under Dirty
            // only when their bit is set.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 16u/* FLD_MASK0_CHILDACTION */) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u/* FLD_MASK0_DN */) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes invariant digits, which the loader parses back with ToUInt32.
                w.WriteAttributeString("endpoint", XmlConvert.ToString(this.endpoint));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 32u/* FLD_MASK0_ID */) != 0)
            {
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lc", this.lc);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("linkDescr", this.linkDescr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("linkSpeed", this.linkSpeed);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u/* FLD_MASK0_RN */) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u/* FLD_MASK0_STATUS */) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u/* FLD_MASK0_XTRA_PROPERTY */) != 0)
            {
                // Keys were upper-cased on load, and lowering the first letter restores the
                // attribute name.
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        #region Load Xml
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // The empty-element check must happen before the reader moves onto the attributes.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Assigning straight to the fields, rather than through the properties, leaves
            // dirtyMask0 untouched. A loaded object therefore starts clean.
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                    case "address":
                        this.address = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "endpoint":
                        this.endpoint = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "id":
                        this.id = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "lc":
                        this.lc = r.Value;
                        break;
                    case "linkDescr":
                        this.linkDescr = r.Value;
                        break;
                    case "linkSpeed":
                        this.linkSpeed = r.Value;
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
                } catch {
                    // Values that fail to parse, such as a non-numeric endpoint or id, are kept as
                    // raw text in the extra property bag.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag.
            if (empty) {
                return;
            }
            // Children are created by element name and each one consumes its own subtree. The loop
            // returns at this element's end tag.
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
        /// For example, id 3 gives "sas-port-3".
        /// </summary>
        public static string MakeRn(uint id)
        {
            return string.Format("sas-port-{0}", id.ToString());
        }
        #endregion Make Rn
    }
}
