/*
 * Maps a running-firmware entry, named by its deployment, to and from an XML element. The public
 * string constants list the allowed deployment and type values, and DeploymentMeta and TypeMeta
 * carry those lists in the class metadata. LoadFromXml assigns known attributes to fields, stores
 * others in xtraProperty and builds nested children through ClassFactory. WriteXml reverses that,
 * choosing attributes by WriteXmlOption and by the dirtyMask0 bits that MarkDirty, ChildAction and
 * Deployment raise. MakeRn builds the rn from the deployment value, which is the single naming
 * key.
 */
using System;
using System.Xml;

using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class FirmwareRunning : FenvezoManagedObject 
    {
        /// <summary>
        /// These are the allowed deployment values. DeploymentMeta lists exactly these four, and
        /// MakeRn turns one of them into an rn such as "fw-kernel".
        /// </summary>
        public const string DEPLOYMENT_BOOT_LOADER = "boot-loader";
        public const string DEPLOYMENT_KERNEL = "kernel";
        public const string DEPLOYMENT_SYSTEM = "system";
        public const string DEPLOYMENT_UNSPECIFIED = "unspecified";
        /// <summary>
        /// These are the allowed type values, all passed in TypeMeta's list. The type field is
        /// read-only: it is filled only from XML and written only under All.
        /// </summary>
        public const string TYPE_ADAPTOR = "adaptor";
        public const string TYPE_BLADE_BIOS = "blade-bios";
        public const string TYPE_BLADE_CONTROLLER = "blade-controller";
        public const string TYPE_BOARD_CONTROLLER = "board-controller";
        public const string TYPE_CATALOG = "catalog";
        public const string TYPE_CHASSIS_BOARD_CONTROLLER = "chassis-board-controller";
        public const string TYPE_CMC = "cmc";
        public const string TYPE_DEBUG_PLUG_IN = "debug-plug-in";
        public const string TYPE_DIAG = "diag";
        public const string TYPE_FEX = "fex";
        public const string TYPE_FLEXFLASH_CONTROLLER = "flexflash-controller";
        public const string TYPE_GRAPHICS_CARD = "graphics-card";
        public const string TYPE_HOST_HBA = "host-hba";
        public const string TYPE_HOST_HBA_OPTIONROM = "host-hba-optionrom";
        public const string TYPE_HOST_NIC = "host-nic";
        public const string TYPE_HOST_NIC_OPTIONROM = "host-nic-optionrom";
        public const string TYPE_IOCARD = "iocard";
        public const string TYPE_LOCAL_DISK = "local-disk";
        public const string TYPE_MGMT_EXT = "mgmt-ext";
        public const string TYPE_PSU = "psu";
        public const string TYPE_SAS_EXP_REG_FW = "sas-exp-reg-fw";
        public const string TYPE_SAS_EXPANDER = "sas-expander";
        public const string TYPE_STORAGE_CONTROLLER = "storage-controller";
        public const string TYPE_STORAGE_CONTROLLER_ONBOARD_DEVICE = "storage-controller-onboard-device";
        public const string TYPE_STORAGE_CONTROLLER_ONBOARD_DEVICE_CPLD = "storage-controller-onboard-device-cpld";
        public const string TYPE_STORAGE_DEV_BRIDGE = "storage-dev-bridge";
        public const string TYPE_STORAGE_NODE_CONTROLLER = "storage-node-controller";
        public const string TYPE_SWITCH = "switch";
        public const string TYPE_SWITCH_KERNEL = "switch-kernel";
        public const string TYPE_SWITCH_SOFTWARE = "switch-software";
        public const string TYPE_SYSTEM = "system";
        public const string TYPE_UNSPECIFIED = "unspecified";
        const uint FLD_MASK0_CHILDACTION = 0x000010;
        /// <summary>
        /// Deployment's own dirty bit is the one bit this class adds above childAction's 0x10.
        /// </summary>
        const uint FLD_MASK0_DEPLOYMENT = 0x000020;
        /// <summary>
        /// 0x3F is 0x1F (dn 1, rn 2, status 4, extras 8, childAction 0x10) plus deployment's 0x20,
        /// so MarkDirty flags all six bit-guarded groups.
        /// </summary>
        const uint FLD_MASK0 = 0x00003F;

        /// <summary>
        /// Unlike the other properties, this one is marked Naming. Deployment is the key that fills
        /// the "[Deployment]" slot in the rn pattern given to Meta.
        /// </summary>
        public static readonly UcsPropertyMeta DeploymentMeta = new UcsPropertyMeta("Deployment", "deployment", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { DEPLOYMENT_BOOT_LOADER, DEPLOYMENT_KERNEL, DEPLOYMENT_SYSTEM, DEPLOYMENT_UNSPECIFIED }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta InvTagMeta = new UcsPropertyMeta("InvTag", "invTag", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PackageVersionMeta = new UcsPropertyMeta("PackageVersion", "packageVersion", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The sacl pattern allows up to five comma-separated tokens from none, del, mod, addchild
        /// and cascade, such as "mod,cascade".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { TYPE_ADAPTOR, TYPE_BLADE_BIOS, TYPE_BLADE_CONTROLLER, TYPE_BOARD_CONTROLLER, TYPE_CATALOG, TYPE_CHASSIS_BOARD_CONTROLLER, TYPE_CMC, TYPE_DEBUG_PLUG_IN, TYPE_DIAG, TYPE_FEX, TYPE_FLEXFLASH_CONTROLLER, TYPE_GRAPHICS_CARD, TYPE_HOST_HBA, TYPE_HOST_HBA_OPTIONROM, TYPE_HOST_NIC, TYPE_HOST_NIC_OPTIONROM, TYPE_IOCARD, TYPE_LOCAL_DISK, TYPE_MGMT_EXT, TYPE_PSU, TYPE_SAS_EXP_REG_FW, TYPE_SAS_EXPANDER, TYPE_STORAGE_CONTROLLER, TYPE_STORAGE_CONTROLLER_ONBOARD_DEVICE, TYPE_STORAGE_CONTROLLER_ONBOARD_DEVICE_CPLD, TYPE_STORAGE_DEV_BRIDGE, TYPE_STORAGE_NODE_CONTROLLER, TYPE_SWITCH, TYPE_SWITCH_KERNEL, TYPE_SWITCH_SOFTWARE, TYPE_SYSTEM, TYPE_UNSPECIFIED }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta VersionMeta = new UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern "fw-[Deployment]" agrees with MakeRn. The property list holds the nine
        /// metas above in alphabetical order.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareRunning", "firmwareRunning", "fw-[Deployment]", _VersionMeta.Version101e, UcsMoMeta.AccessType.InputOutput, new string[0], new string[] { "read-only" }, new UcsPropertyMeta[] { DeploymentMeta, DnMeta, InvTagMeta, PackageVersionMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta, VersionMeta });

        public static string[] AccessPrivilege = new string[] { "read-only" };

        #region Property methods

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }



        string childAction;
        /// <summary>
        /// This can be set only from the same assembly or a derived class. The setter raises 0x10
        /// so the next Dirty write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get {
                return childAction;
            }

            set {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }



        string deployment;
        public string Deployment
        {
            get {
                return deployment;
            }

            // Every assignment sets bit 0x20, with no comparison to the old value. A Dirty-mode
            // write then includes deployment even if the same value was assigned again.
            set {
                deployment = value;
                dirtyMask0 |= FLD_MASK0_DEPLOYMENT;
            }
        }



        string invTag;
        /// <summary>
        /// Read-only properties like this one have no setter and no dirty bit. LoadFromXml is the
        /// only code here that assigns their fields.
        /// </summary>
        public string InvTag
        {
            get {
                return invTag;
            }
        }



        string packageVersion;
        public string PackageVersion
        {
            get {
                return packageVersion;
            }
        }



        string sacl;
        public string Sacl
        {
            get {
                return sacl;
            }
        }



        string type;
        public string Type
        {
            get {
                return type;
            }
        }



        string version;
        public string Version
        {
            get {
                return version;
            }
        }

        #endregion

        #region Add child MO methods
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        #endregion


        #region Write Xml methods

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            WriteXml(w, "firmwareRunning", option);
        }
        


        /// <summary>
        /// Example: after MarkDirty, a Dirty write emits childAction, deployment, dn, rn, status
        /// and the extras. It never emits invTag, packageVersion, sacl, type or version, which need
        /// All. An option other than Dirty writes the six bit-guarded groups without looking at the
        /// mask.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=0) 
        {
        	// A Dirty write of an object whose IsDirty() returns false produces no element at all.
        	if((option == WriteXmlOption.Dirty) && !IsDirty())
	        	return;

            w.WriteStartElement(localName);
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) > 0)        {w.WriteAttributeString("childAction", childAction);}
            // Deployment's attribute is guarded by its named constant, whereas dn, rn and status
            // use the literal bits 1, 2 and 4.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DEPLOYMENT) > 0)        {w.WriteAttributeString("deployment", deployment);}
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1) > 0)        {w.WriteAttributeString("dn", dn);}
            if(option == WriteXmlOption.All)        {w.WriteAttributeString("invTag", invTag);}
            if(option == WriteXmlOption.All)        {w.WriteAttributeString("packageVersion", packageVersion);}
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2) > 0)        {w.WriteAttributeString("rn", rn);}
            if(option == WriteXmlOption.All)        {w.WriteAttributeString("sacl", sacl);}
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4) > 0)        {w.WriteAttributeString("status", status);}
            if(option == WriteXmlOption.All)        {w.WriteAttributeString("type", type);}
            if(option == WriteXmlOption.All)        {w.WriteAttributeString("version", version);}

            // All extra attributes share bit 8, so they are written together or not at all.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 8) > 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // Keys were stored through FirstCharUpper on load, and FirstCharLower is
                    // applied here when they become attribute names again.
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), xtraProperty[key]); 
                }
            }
        
            // Children are written after every attribute, because an XmlWriter rejects attributes
            // once element content has begun.
            childWriteXml(w, option); 
            w.WriteEndElement();
        }
        #endregion
        #region Load Xml methods

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is taken before MoveToNextAttribute, because once the reader is on an attribute
            // IsEmptyElement reports false. For an empty element, the method stops after the
            // attributes.
            bool mType = r.IsEmptyElement;
            SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    // The switch matches names case-sensitively. For example, "Deployment" with a
                    // capital D falls to the default branch and lands in xtraProperty rather than
                    // in deployment.
                    switch(r.Name)
                    {case "childAction":
                        childAction = r.Value;
                        break;case "deployment":
                        deployment = r.Value;
                        break;case "dn":
                        dn = r.Value;
                        break;case "invTag":
                        invTag = r.Value;
                        break;case "packageVersion":
                        packageVersion = r.Value;
                        break;case "rn":
                        rn = r.Value;
                        break;case "sacl":
                        sacl = r.Value;
                        break;case "status":
                        status = r.Value;
                        break;case "type":
                        type = r.Value;
                        break;case "version":
                        version = r.Value;
                        break;default:
                        xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception)
                {
                    // The catch stores the attribute the same way as the default branch, so a
                    // failure while reading one attribute does not stop the loop.
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (mType)
                return;
            // Each nested element is created by ClassFactory from its name, added to child, then
            // loaded with the same handle. Other node types, such as whitespace, fall through both
            // checks.
            while(r.Read())
            {
                // Children that follow this pattern return after their own end tag, so the first
                // end tag reached here is this element's.
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                if(r.NodeType == XmlNodeType.Element)
                {
                    UcsBase vmType = ClassFactory.CreateObject(r.Name);
                    child.Add(vmType);
                    vmType.LoadFromXml(r,handle);
                }
            }
        }

        #endregion

        #region Naming methods

        /// <summary>
        /// Keys = [Deployment]
        /// </summary>
        public static string MakeRn(string deployment)
        {
            // Example: MakeRn("boot-loader") gives "fw-boot-loader". String.Format renders a null
            // argument as an empty string, giving "fw-".
            return String.Format("fw-{0}", deployment);
        }

        #endregion
   
        #region Constructors

        /// <summary>
        /// The constructor sets nothing. Every string field declared here starts as null until
        /// LoadFromXml or a setter assigns it.
        /// </summary>
        public FirmwareRunning() 
        {
        }

        #endregion

    }

}
