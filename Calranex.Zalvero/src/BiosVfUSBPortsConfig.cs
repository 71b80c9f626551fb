namespace Calranex.Zalvero
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    ///<pre>
    ///USB Configuration screen is used to assign media types to USB ports. This screen lists the assumed media types that are found on the USB ports.
    ///</pre>
    /// </summary>
    public class BiosVfUSBPortsConfig : ZalveroManagedObject 
    {
        public const string VP_ALL_USB_DEVICES_DISABLED = "Disabled";
        public const string VP_ALL_USB_DEVICES_ENABLED = "Enabled";
        public const string _VP_ALL_USB_DEVICES_DISABLED = "disabled";
        public const string _VP_ALL_USB_DEVICES_ENABLED = "enabled";
        public const string VP_ALL_USB_DEVICES_PLATFORM_DEFAULT = "platform-default";

        public const string VP_USB_PORT_FRONT_DISABLED = "Disabled";
        public const string VP_USB_PORT_FRONT_ENABLED = "Enabled";
        public const string _VP_USB_PORT_FRONT_DISABLED = "disabled";
        public const string _VP_USB_PORT_FRONT_ENABLED = "enabled";
        public const string VP_USB_PORT_FRONT_PLATFORM_DEFAULT = "platform-default";

        public const string VP_USB_PORT_INTERNAL_DISABLED = "Disabled";
        public const string VP_USB_PORT_INTERNAL_ENABLED = "Enabled";
        public const string _VP_USB_PORT_INTERNAL_DISABLED = "disabled";
        public const string _VP_USB_PORT_INTERNAL_ENABLED = "enabled";
        public const string VP_USB_PORT_INTERNAL_PLATFORM_DEFAULT = "platform-default";

        public const string VP_USB_PORT_KVM_DISABLED = "Disabled";
        public const string VP_USB_PORT_KVM_ENABLED = "Enabled";
        public const string _VP_USB_PORT_KVM_DISABLED = "disabled";
        public const string _VP_USB_PORT_KVM_ENABLED = "enabled";
        public const string VP_USB_PORT_KVM_PLATFORM_DEFAULT = "platform-default";

        public const string VP_USB_PORT_REAR_DISABLED = "Disabled";
        public const string VP_USB_PORT_REAR_ENABLED = "Enabled";
        public const string _VP_USB_PORT_REAR_DISABLED = "disabled";
        public const string _VP_USB_PORT_REAR_ENABLED = "enabled";
        public const string VP_USB_PORT_REAR_PLATFORM_DEFAULT = "platform-default";

        public const string VP_USB_PORT_SDCARD_DISABLED = "Disabled";
        public const string VP_USB_PORT_SDCARD_ENABLED = "Enabled";
        public const string _VP_USB_PORT_SDCARD_DISABLED = "disabled";
        public const string _VP_USB_PORT_SDCARD_ENABLED = "enabled";
        public const string VP_USB_PORT_SDCARD_PLATFORM_DEFAULT = "platform-default";

        public const string VP_USB_PORT_VMEDIA_DISABLED = "Disabled";
        public const string VP_USB_PORT_VMEDIA_ENABLED = "Enabled";
        public const string _VP_USB_PORT_VMEDIA_DISABLED = "disabled";
        public const string _VP_USB_PORT_VMEDIA_ENABLED = "enabled";
        public const string VP_USB_PORT_VMEDIA_PLATFORM_DEFAULT = "platform-default";
        [GeneratedCode("Tool Version", "2.2") ]
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }

            protected internal string ChildAction { get { return this.childAction; } }

            /// <summary>
    ///<pre>
    ///Allow the assignment of USB devices to location. Note All USB devices can be enabled or disabled at once (including vKVM devices), but cannot be assigned to individual ports.
    ///</pre>
    /// </summary>
    public string VpAllUsbDevices
    {
        get
        {
            return this.vpAllUsbDevices;
        }

        set 
        {
            dirtyMask0 |= FLD_MASK0_VPALLUSBDEVICES;
            this.vpAllUsbDevices = value;
        }
    }

        
    /// <summary>
    ///<pre>
    ///Assign USB port devices.
    ///</pre>
    /// </summary>
    public string VpUsbPortFront
    {
        get
        {
            return this.vpUsbPortFront;
        }

        set 
        {
            dirtyMask0 |= FLD_MASK0_VPUSBPORTFRONT;
            this.vpUsbPortFront = value;
        }
    }

        
    /// <summary>
    ///<pre>
    ///Assign USB port devices.
    ///</pre>
    /// </summary>
    public string VpUsbPortInternal
    {
        get
        {
            return this.vpUsbPortInternal;
        }

        set 
        {
            dirtyMask0 |= FLD_MASK0_VPUSBPORTINTERNAL;
            this.vpUsbPortInternal = value;
        }
    }

        
    /// <summary>
    ///<pre>
    ///Assign USB port devices.
    ///</pre>
    /// </summary>
    public string VpUsbPortKVM
    {
        get
        {
            return this.vpUsbPortKVM;
        }

        set 
        {
            dirtyMask0 |= FLD_MASK0_VPUSBPORTKVM;
            this.vpUsbPortKVM = value;
        }
    }

        
    /// <summary>
    ///<pre>
    ///Assign USB port devices.
    ///</pre>
    /// </summary>
    public string VpUsbPortRear
    {
        get
        {
            return this.vpUsbPortRear;
        }

        set 
        {
            dirtyMask0 |= FLD_MASK0_VPUSBPORTREAR;
            this.vpUsbPortRear = value;
        }
    }

        
    /// <summary>
    ///<pre>
    ///Assign USB port devices.
    ///</pre>
    /// </summary>
    public string VpUsbPortSDCard
    {
        get
        {
            return this.vpUsbPortSDCard;
        }

        set 
        {
            dirtyMask0 |= FLD_MASK0_VPUSBPORTSDCARD;
            this.vpUsbPortSDCard = value;
        }
    }

        
    /// <summary>
    ///<pre>
    ///Assign USB port devices.
    ///</pre>
    /// </summary>
    public string VpUsbPortVMedia
    {
        get
        {
            return this.vpUsbPortVMedia;
        }

        set 
        {
            dirtyMask0 |= FLD_MASK0_VPUSBPORTVMEDIA;
            this.vpUsbPortVMedia = value;
        }
    }

    [GeneratedCode("Tool Version", "2.2") ]
    public void AddChild(ManagedObject mo)
    {
        this.child.Add((UcsBase)mo);
    }

    [GeneratedCode("Tool Version", "2.2") ]
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
    {
        WriteXml(w, "biosVfUSBPortsConfig", option);
    }

    [GeneratedCode("Tool Version", "2.2") ]
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
    {
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
        {
            return;
        }

        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }

        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1)  != 0))
        {
            w.WriteAttributeString("dn", this.dn);
        }

        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2)  != 0))
        {
            w.WriteAttributeString("rn", this.rn);
        }

        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4)  != 0))
        {
            w.WriteAttributeString("status", this.status);
        }

        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_VPALLUSBDEVICES)  != 0))
        {
            w.WriteAttributeString("vpAllUsbDevices", this.vpAllUsbDevices);
        }

        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_VPUSBPORTFRONT)  != 0))
        {
            w.WriteAttributeString("vpUsbPortFront", this.vpUsbPortFront);
        }

        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_VPUSBPORTINTERNAL)  != 0))
        {
            w.WriteAttributeString("vpUsbPortInternal", this.vpUsbPortInternal);
        }

        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_VPUSBPORTKVM)  != 0))
        {
            w.WriteAttributeString("vpUsbPortKVM", this.vpUsbPortKVM);
        }

        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_VPUSBPORTREAR)  != 0))
        {
            w.WriteAttributeString("vpUsbPortRear", this.vpUsbPortRear);
        }

        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_VPUSBPORTSDCARD)  != 0))
        {
            w.WriteAttributeString("vpUsbPortSDCard", this.vpUsbPortSDCard);
        }

        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_VPUSBPORTVMEDIA)  != 0))
        {
            w.WriteAttributeString("vpUsbPortVMedia", this.vpUsbPortVMedia);
        }

        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8)  != 0))
        {
            foreach(var entry in xtraProperty)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(entry.Key), entry.Value);
            }
        }

        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

    [GeneratedCode("Tool Version", "2.2") ]
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null) 
    {
        bool empty = r.IsEmptyElement;
        base.SetHandle(handle);
        while(r.MoveToNextAttribute()){
            try {
                switch (r.Name) {
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "dn":
                    this.dn = r.Value;
                    break;
                case "rn":
                    this.rn = r.Value;
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                case "vpAllUsbDevices":
                    this.vpAllUsbDevices = r.Value;
                    break;
                case "vpUsbPortFront":
                    this.vpUsbPortFront = r.Value;
                    break;
                case "vpUsbPortInternal":
                    this.vpUsbPortInternal = r.Value;
                    break;
                case "vpUsbPortKVM":
                    this.vpUsbPortKVM = r.Value;
                    break;
                case "vpUsbPortRear":
                    this.vpUsbPortRear = r.Value;
                    break;
                case "vpUsbPortSDCard":
                    this.vpUsbPortSDCard = r.Value;
                    break;
                case "vpUsbPortVMedia":
                    this.vpUsbPortVMedia = r.Value;
                    break;
                default:
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch (Exception) {
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        if (!empty) {
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                break;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            UcsBase b = ClassFactory.CreateObject(r.Name, handle == null?ModelType.ZalveroAllTypes:((ZalveroHandle)handle).ModelType);
            this.child.Add(b);
            b.LoadFromXml(r, handle);
        }
        }
    }

        public static string MakeRn()
        {
            return "USB-Ports-Config";
        }

        [GeneratedCode("Tool Version", "2.2") ]
        public BiosVfUSBPortsConfig() 
        {
        }
    [GeneratedCode("Tool Version", "2.2") ]
    private string childAction;
    private string vpAllUsbDevices;
    private string vpUsbPortFront;
    private string vpUsbPortInternal;
    private string vpUsbPortKVM;
    private string vpUsbPortRear;
    private string vpUsbPortSDCard;
    private string vpUsbPortVMedia;
        [GeneratedCode("Tool Version", "4.0") ]
        private const uint FLD_MASK0_VPALLUSBDEVICES = (uint)1 << 4;
        [GeneratedCode("Tool Version", "4.0") ]
        private const uint FLD_MASK0_VPUSBPORTFRONT = (uint)1 << 5;
        [GeneratedCode("Tool Version", "4.0") ]
        private const uint FLD_MASK0_VPUSBPORTINTERNAL = (uint)1 << 6;
        [GeneratedCode("Tool Version", "4.0") ]
        private const uint FLD_MASK0_VPUSBPORTKVM = (uint)1 << 7;
        [GeneratedCode("Tool Version", "4.0") ]
        private const uint FLD_MASK0_VPUSBPORTREAR = (uint)1 << 8;
        [GeneratedCode("Tool Version", "4.0") ]
        private const uint FLD_MASK0_VPUSBPORTSDCARD = (uint)1 << 9;
        [GeneratedCode("Tool Version", "4.0") ]
        private const uint FLD_MASK0_VPUSBPORTVMEDIA = (uint)1 << 10;
        [GeneratedCode("Tool Version", "4.0") ]
        private const uint FLD_MASK0 = 0xFu | FLD_MASK0_VPALLUSBDEVICES | FLD_MASK0_VPUSBPORTFRONT | FLD_MASK0_VPUSBPORTINTERNAL | FLD_MASK0_VPUSBPORTKVM | FLD_MASK0_VPUSBPORTREAR | FLD_MASK0_VPUSBPORTSDCARD | FLD_MASK0_VPUSBPORTVMEDIA;

        [GeneratedCode("Tool Version", "4.0") ]
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295" });

        [GeneratedCode("Tool Version", "4.0") ]
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295" });

        [GeneratedCode("Tool Version", "4.0") ]
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"
        }, new string[]  { "0-4294967295" });

        [GeneratedCode("Tool Version", "4.0") ]
        public static readonly UcsPropertyMeta VpAllUsbDevicesMeta = new UcsPropertyMeta("VpAllUsbDevices", "vpAllUsbDevices", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295" });

        [GeneratedCode("Tool Version", "4.0") ]
        public static readonly UcsPropertyMeta VpUsbPortFrontMeta = new UcsPropertyMeta("VpUsbPortFront", "vpUsbPortFront", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295" });

        [GeneratedCode("Tool Version", "4.0") ]
        public static readonly UcsPropertyMeta VpUsbPortInternalMeta = new UcsPropertyMeta("VpUsbPortInternal", "vpUsbPortInternal", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295" });

        [GeneratedCode("Tool Version", "4.0") ]
        public static readonly UcsPropertyMeta VpUsbPortKVMMeta = new UcsPropertyMeta("VpUsbPortKVM", "vpUsbPortKVM", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295" });

        [GeneratedCode("Tool Version", "4.0") ]
        public static readonly UcsPropertyMeta VpUsbPortRearMeta = new UcsPropertyMeta("VpUsbPortRear", "vpUsbPortRear", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295" });

        [GeneratedCode("Tool Version", "4.0") ]
        public static readonly UcsPropertyMeta VpUsbPortSDCardMeta = new UcsPropertyMeta("VpUsbPortSDCard", "vpUsbPortSDCard", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295" });

        [GeneratedCode("Tool Version", "4.0") ]
        public static readonly UcsPropertyMeta VpUsbPortVMediaMeta = new UcsPropertyMeta("VpUsbPortVMedia", "vpUsbPortVMedia", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default"}, new string[] {"0-4294967295" });

        [GeneratedCode("Tool Version", "4.0") ]
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfUSBPortsConfig", "biosVfUSBPortsConfig", "USB-Ports-Config", _VersionMeta.Version151f, UcsMoMeta.AccessType.InputOutput, new string[] {}, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpAllUsbDevicesMeta, VpUsbPortFrontMeta, VpUsbPortInternalMeta, VpUsbPortKVMMeta, VpUsbPortRearMeta, VpUsbPortSDCardMeta, VpUsbPortVMediaMeta });

        [GeneratedCode("Tool Version", "4.0") ]
        public static readonly UcsMoMeta ModularMeta = BiosVfUSBPortsConfigModular.Meta;

        [GeneratedCode("Tool Version", "4.0") ]
        public static string[] AccessPrivilege = 
        {
            "admin"
        };
    }
}
