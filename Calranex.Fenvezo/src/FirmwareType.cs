using System;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{ 
	/// <summary>
    /// This class is Auto generated for MO FirmwareType. Do not edit.
	/// </summary>
    public class FirmwareType : FenvezoManagedObject
    {

        #region constants
        public const string EP_ADAPTOR = "adaptor";
        public const string EP_BLADE_BIOS = "blade-bios";
        public const string EP_BLADE_CONTROLLER = "blade-controller";
        public const string EP_BOARD_CONTROLLER = "board-controller";
        public const string EP_CATALOG = "catalog";
        public const string EP_CHASSIS_BOARD_CONTROLLER = "chassis-board-controller";
        public const string EP_CMC = "cmc";
        public const string EP_DEBUG_PLUG_IN = "debug-plug-in";
        public const string EP_DIAG = "diag";
        public const string EP_FEX = "fex";
        public const string EP_FLEXFLASH_CONTROLLER = "flexflash-controller";
        public const string EP_GRAPHICS_CARD = "graphics-card";
        public const string EP_HOST_HBA = "host-hba";
        public const string EP_HOST_HBA_OPTIONROM = "host-hba-optionrom";
        public const string EP_HOST_NIC = "host-nic";
        public const string EP_HOST_NIC_OPTIONROM = "host-nic-optionrom";
        public const string EP_IOCARD = "iocard";
        public const string EP_LOCAL_DISK = "local-disk";
        public const string EP_MGMT_EXT = "mgmt-ext";
        public const string EP_PSU = "psu";
        public const string EP_SAS_EXP_REG_FW = "sas-exp-reg-fw";
        public const string EP_SAS_EXPANDER = "sas-expander";
        public const string EP_STORAGE_CONTROLLER = "storage-controller";
        public const string EP_STORAGE_CONTROLLER_ONBOARD_DEVICE = "storage-controller-onboard-device";
        public const string EP_STORAGE_CONTROLLER_ONBOARD_DEVICE_CPLD = "storage-controller-onboard-device-cpld";
        public const string EP_STORAGE_DEV_BRIDGE = "storage-dev-bridge";
        public const string EP_STORAGE_NODE_CONTROLLER = "storage-node-controller";
        public const string EP_SWITCH = "switch";
        public const string EP_SWITCH_KERNEL = "switch-kernel";
        public const string EP_SWITCH_SOFTWARE = "switch-software";
        public const string EP_SYSTEM = "system";
        public const string EP_UNSPECIFIED = "unspecified";
        public const string FW_FPGA_REVISION_SUPPORTED_FALSE = "false";
        public const string FW_FPGA_REVISION_SUPPORTED_NO = "no";
        public const string FW_FPGA_REVISION_SUPPORTED_TRUE = "true";
        public const string FW_FPGA_REVISION_SUPPORTED_YES = "yes";
        public const string INSTALL_PATH_DEFAULT = "default";
        public const string INSTALL_PATH_IB = "ib";
        public const string INSTALL_PATH_OOB = "oob";
        #endregion constants
        #region MoPropertyMeta

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Na, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta EpMeta = new UcsPropertyMeta("Ep", "ep", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"adaptor", "blade-bios", "blade-controller", "board-controller", "catalog", "chassis-board-controller", "cmc", "debug-plug-in", "diag", "fex", "flexflash-controller", "graphics-card", "host-hba", "host-hba-optionrom", "host-nic", "host-nic-optionrom", "iocard", "local-disk", "mgmt-ext", "psu", "sas-exp-reg-fw", "sas-expander", "storage-controller", "storage-controller-onboard-device", "storage-controller-onboard-device-cpld", "storage-dev-bridge", "storage-node-controller", "switch", "switch-kernel", "switch-software", "system", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta FwFpgaRevisionSupportedMeta = new UcsPropertyMeta("FwFpgaRevisionSupported", "fwFpgaRevisionSupported", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Na, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta InstallPathMeta = new UcsPropertyMeta("InstallPath", "installPath", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Na, null, null, null, new string[] {"default", "ib", "oob"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta InvTagMeta = new UcsPropertyMeta("InvTag", "invTag", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0x1, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta MaxVerMeta = new UcsPropertyMeta("MaxVer", "maxVer", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Na, 0x0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta MinVerMeta = new UcsPropertyMeta("MinVer", "minVer", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Na, 0x0, 0x1fe, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Na, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Na, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        #endregion MoPropertyMeta
        #region Mo Meta
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareType", "firmwareType", "fw-type-[InvTag]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {"FirmwareDependency"}, new string[] {""}, new UcsPropertyMeta[] {DnMeta, EpMeta, FwFpgaRevisionSupportedMeta, InstallPathMeta, InvTagMeta, MaxVerMeta, MinVerMeta, RnMeta, SaclMeta, StatusMeta});
        #endregion Mo Meta   

        #region access privileges
        public static string[] AccessPrivilege = {""};
        #endregion access privileges

        #region constructors
        public FirmwareType() { }
        #endregion constructors

        #region properties
        #region markDirty

        public override void MarkDirty()
        {
            dirtyMask0 = 0x7f;
        }
        #endregion markDirty


        #region Property ChildAction

        protected internal string ChildAction
        {
            get
            {
                return childAction ;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
            public string Ep
        {
            get
            {
                return ep ;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_EP;
                ep = value;
            }
        }
            public string FwFpgaRevisionSupported
        {
            get
            {
                return fwFpgaRevisionSupported ;
            }
        }
            public string InstallPath
        {
            get
            {
                return installPath ;
            }
        }
            public string InvTag
        {
            get
            {
                return invTag ;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_INVTAG;
                invTag = value;
            }
        }
            public string MaxVer
        {
            get
            {
                return maxVer ;
            }
        }
            public string MinVer
        {
            get
            {
                return minVer ;
            }
        }
            public string Sacl
        {
            get
            {
                return sacl ;
            }
        }
        #endregion Property ChildAction




        #endregion properties
        /// <summary>
        /// AddChild
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }



        /// <summary>
        /// writeXml
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "firmwareType", option);
        }

        /// <summary>
        /// writeXml
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_CHILDACTION))
                w.WriteAttributeString("childAction", childAction);

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x1))
                w.WriteAttributeString("dn", dn);

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_EP))
                w.WriteAttributeString("ep", ep);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fwFpgaRevisionSupported", fwFpgaRevisionSupported);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("installPath", installPath);

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_INVTAG))
                w.WriteAttributeString("invTag", invTag);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("maxVer", maxVer);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("minVer", minVer);

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x2))
                w.WriteAttributeString("rn", rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x4))
                w.WriteAttributeString("status", status);

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x8))
            {
                foreach (string p in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(p), xtraProperty[p]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// LoadFromXml
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);

            while( r.MoveToNextAttribute() )
            {
                try
                {
                    switch( r.Name )
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "ep":
                            ep = r.Value;
                            break;

                        case "fwFpgaRevisionSupported":
                            fwFpgaRevisionSupported = r.Value;
                            break;

                        case "installPath":
                            installPath = r.Value;
                            break;

                        case "invTag":
                            invTag = r.Value;
                            break;

                        case "maxVer":
                            maxVer = r.Value;
                            break;

                        case "minVer":
                            minVer = r.Value;
                            break;

                        case "rn":
                            rn = r.Value;
                            break;

                        case "sacl":
                            sacl = r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty) return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                else
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        UcsBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        child.LoadFromXml(r, handle);
                    }
            }
        }

		/// <summary>
		/// Method returns the Rn for the corresponding key properties. 
		/// </summary>
        public static string MakeRn(string invTag )
        {
            return string.Format("fw-type-{0}", invTag);
        }

        #region fields     
        private string childAction;
        private string ep;
        private string fwFpgaRevisionSupported;
        private string installPath;
        private string invTag;
        private string maxVer;
        private string minVer;
        private string sacl;
        #endregion fields
        #region Dirty field mask
        private const uint FLD_MASK0 = 0x7f;
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_EP = 0x20;
        private const uint FLD_MASK0_INVTAG = 0x40;
        #endregion Dirty field mask
    }
}
