/*
 * Represents one SAS uplink record, named by server, controller type, controller id and link id,
 * that is filled from an XML element and written back out as XML. The four naming properties and
 * ChildAction have setters that set bits in the inherited dirtyMask0, while Lc, LinkSpeed,
 * LinkDescr and Sacl are filled only by LoadFromXml. WriteXml uses the mask to emit only changed
 * attributes in Dirty mode, or everything in Default mode, and LoadFromXml builds nested objects
 * recursively through ClassFactory. MakeRn joins the four naming values in the order that the Meta
 * pattern gives.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class StorageSasUpLink : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed controllerType values, the same ten strings listed in ControllerTypeMeta; the
        /// last two are lowercase, unlike the rest, and comparisons against them must match that
        /// case.
        /// </summary>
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
        /// <summary>
        /// Allowed lc values, mirroring the list in LcMeta.
        /// </summary>
        public const string LC_ALLOCATED = "allocated";
        public const string LC_AVAILABLE = "available";
        public const string LC_DEALLOCATED = "deallocated";
        public const string LC_REPURPOSED = "repurposed";
        /// <summary>
        /// Allowed linkSpeed values, mirroring LinkSpeedMeta; link states such as down, disabled
        /// and host-power-off share the list with the rates.
        /// </summary>
        public const string LINK_SPEED_1_5_GBPS = "1-5-gbps";
        public const string LINK_SPEED_12_GBPS = "12-gbps";
        public const string LINK_SPEED_3_GBPS = "3-gbps";
        public const string LINK_SPEED_6_GBPS = "6-gbps";
        public const string LINK_SPEED_DISABLED = "disabled";
        public const string LINK_SPEED_DOWN = "down";
        public const string LINK_SPEED_HOST_POWER_OFF = "host-power-off";
        public const string LINK_SPEED_UNKNOWN = "unknown";
        public const string LINK_SPEED_UNSUPPORTED_DEVICE = "unsupported-device";
    #region GENERATED propertyMeta
        /// <summary>
        /// ControllerId, ControllerType, Id and ServerId are the Naming properties that fill the
        /// four slots of the Meta rn pattern; ControllerType is further restricted to its listed
        /// values.
        /// </summary>
        public static readonly UcsPropertyMeta ControllerIdMeta = new UcsPropertyMeta("ControllerId", "controllerId", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ControllerTypeMeta = new UcsPropertyMeta("ControllerType", "controllerType", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"FLASH", "HBA", "NVME", "PCH", "PT", "SAS", "SATA", "SD", "external", "unknown"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Lengths are given in hex here: 0x100 is 256 characters for Dn and Rn, and 0x1fe is 510
        /// for LinkDescr.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Lc and LinkSpeed are read-only and limited to the values in their lists.
        /// </summary>
        public static readonly UcsPropertyMeta LcMeta = new UcsPropertyMeta("Lc", "lc", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"allocated", "available", "deallocated", "repurposed"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta LinkDescrMeta = new UcsPropertyMeta("LinkDescr", "linkDescr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta LinkSpeedMeta = new UcsPropertyMeta("LinkSpeed", "linkSpeed", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"1-5-gbps", "12-gbps", "3-gbps", "6-gbps", "disabled", "down", "host-power-off", "unknown", "unsupported-device"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of at most five tokens, such as
        /// "mod,addchild".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ServerIdMeta = new UcsPropertyMeta("ServerId", "serverId", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to four comma-separated
        /// tokens.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern names ServerId, ControllerType, ControllerId and Id in that order, which is
        /// also the argument order of MakeRn; the privilege list "read-only" matches
        /// AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageSasUpLink", "storageSasUpLink", "sas-uplink-server-[ServerId]-controller-[ControllerType]-[ControllerId]-id-[Id]", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"read-only"}, new UcsPropertyMeta[] { ControllerIdMeta, ControllerTypeMeta, DnMeta, IdMeta, LcMeta, LinkDescrMeta, LinkSpeedMeta, RnMeta, SaclMeta, ServerIdMeta, StatusMeta });


        /// <summary>
        /// Bits 0x1 to 0x8 belong to dn, rn, status and the extra properties and are tested
        /// literally in WriteXml, so the five settable fields here take 0x10 through 0x100;
        /// FLD_MASK0 is 0x1ff, the union of all nine bits.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_CONTROLLERID = 0x20u;
        private const uint FLD_MASK0_CONTROLLERTYPE = 0x40u;
        private const uint FLD_MASK0_ID = 0x80u;
        private const uint FLD_MASK0_SERVERID = 0x100u;
        private const uint FLD_MASK0 = 0x1ffu;
    #endregion GENERATED propertyMeta
        private string childAction;
        private uint controllerId;
        private string controllerType;
        private uint id;
        private string lc;
        private string linkDescr;
        private string linkSpeed;
        private string sacl;
        private uint serverId;

        /// <summary>
        /// Sets all nine masked bits, so a Dirty-mode write afterwards emits every masked
        /// attribute; lc, linkDescr, linkSpeed and sacl still stay out because they have no bit.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

		#region PROPERTIES
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Sets bit 0x10 so Dirty-mode output includes childAction; the bit is set even
                // when the value does not change.
                this.dirtyMask0 |= (uint)0x10;
                this.childAction = value;
            }
        }

        public uint ControllerId
        {
            get
            {
                return this.controllerId;
            }
            set
            {
                // Sets bit 0x20; LoadFromXml assigns the field directly, so values loaded from XML
                // are not counted as changes.
                this.dirtyMask0 |= (uint)0x20;
                this.controllerId = value;
            }
        }

        public string ControllerType
        {
            get
            {
                return this.controllerType;
            }
            set
            {
                // Sets bit 0x40; the value is stored as given and is not checked against the
                // CONTROLLER_TYPE constants.
                this.dirtyMask0 |= (uint)0x40;
                this.controllerType = value;
            }
        }

        public uint Id
        {
            get
            {
                return this.id;
            }
            set
            {
                // Sets bit 0x80, the mask constant FLD_MASK0_ID used by WriteXml.
                this.dirtyMask0 |= (uint)0x80;
                this.id = value;
            }
        }

        /// <summary>
        /// Lc, LinkDescr, LinkSpeed and Sacl have getters only; their fields change only in
        /// LoadFromXml.
        /// </summary>
        public string Lc
        {
            get
            {
                return this.lc;
            }
        }

        public string LinkDescr
        {
            get
            {
                return this.linkDescr;
            }
        }

        public string LinkSpeed
        {
            get
            {
                return this.linkSpeed;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public uint ServerId
        {
            get
            {
                return this.serverId;
            }
            set
            {
                // Sets bit 0x100, the highest bit covered by FLD_MASK0.
                this.dirtyMask0 |= (uint)0x100;
                this.serverId = value;
            }
        }
		#endregion PROPERTIES

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "storageSasUpLink", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
			// In Dirty mode nothing is written, not even an empty element, when IsDirty reports no
			// changes.
			if(option == WriteXmlOption.Dirty)
			{
				if(!this.IsDirty())
				{
					return;
				}
			}
            w.WriteStartElement(localName);
            // In Dirty mode each attribute below is written only if its bit is set; any other
            // option writes it whatever the mask holds.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CONTROLLERID) != 0)
            {
                w.WriteAttributeString("controllerId", System.Xml.XmlConvert.ToString(this.controllerId));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CONTROLLERTYPE) != 0)
            {
                w.WriteAttributeString("controllerType", this.controllerType);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ID) != 0)
            {
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
            }
            // lc, linkDescr, linkSpeed and sacl have no dirty bit, so they are written only under
            // Default, and a Dirty write never sends them.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("lc", this.lc);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("linkDescr", this.linkDescr);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("linkSpeed", this.linkSpeed);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2u) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_SERVERID) != 0)
            {
                // The uint is written with XmlConvert, the inverse of the XmlConvert.ToUInt32
                // parse in LoadFromXml.
                w.WriteAttributeString("serverId", System.Xml.XmlConvert.ToString(this.serverId));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // One bit, 0x8, gates all extra properties together; each key is written with its
            // first character lowered, reversing the uppercasing done in LoadFromXml.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8u) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Children are written inside this element, before its end tag, with the same option.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool emptyElement = r.IsEmptyElement;

            this.SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "controllerId":
                            // XmlConvert.ToUInt32 throws on text such as "-1", "abc" or
                            // "4294967296"; the catch below keeps the raw text as an extra
                            // property, and the field keeps its previous value.
                            this.controllerId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "controllerType":
                            this.controllerType = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            this.id = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                        case "serverId":
                            this.serverId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept with their first character
                            // uppercased so WriteXml can write them back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A failed parse of any known attribute also lands here, so its raw text is
                    // written back by WriteXml as an extra property.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume content that belongs to the parent.
            if (emptyElement)
                return;

            // Each child element is created from its tag name and loads itself with the same
            // handle; the loop stops at this element's own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
						UcsBase child = ClassFactory.CreateObject(r.Name);
						this.child.Add(child);
						child.LoadFromXml(r, handle);
                }
            }
        }

		public static string MakeRn(uint serverId, string controllerType, uint controllerId, uint id)
		{
			// Example: MakeRn(1, "SAS", 2, 3) returns "sas-uplink-server-1-controller-SAS-2-id-3";
			// controllerType is inserted as given, so a null yields an empty segment.
			return string.Format("sas-uplink-server-{0}-controller-{1}-{2}-id-{3}", serverId.ToString(), controllerType, controllerId.ToString(), id.ToString());
		}
        /// <summary>
        /// Holds the single privilege that Meta also names.
        /// </summary>
        public static string[] AccessPrivilege = new [] {
            "read-only",
        };

        public StorageSasUpLink():base()
        {
        }

    }
}
