namespace Calranex.Zalvero
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    ///<pre>
    ///VGA Priority screen is used to set the VGA priority in your system. Any VGA token groups that are set to platform default do not need to match. The platform defaults for VGA token groups might vary between servers.
    ///</pre>
    /// </summary>
    public class BiosVfVgaPriority : ZalveroManagedObject 
    {
        public const string VP_VGA_PRIORITY_OFFBOARD = "Offboard";
        public const string VP_VGA_PRIORITY_ONBOARD = "Onboard";
        public const string VP_VGA_PRIORITY_ONBOARD_VGA_DISABLED = "Onboard VGA Disabled";
        public const string VP_VGA_PRIORITY_PLATFORM_DEFAULT = "platform-default";
        [GeneratedCode("Tool Version", "2.2") ]
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }

            protected internal string ChildAction { get { return this.childAction; } }

            /// <summary>
    ///<pre>
    ///VGA Priority configures the priority of interfaces that are available in a system for video display.
    ///</pre>
    /// </summary>
    public string VpVgaPriority
    {
        get
        {
            return this.vpVgaPriority;
        }

        set 
        {
            dirtyMask0 |= FLD_MASK0_VPVGAPRIORITY;
            this.vpVgaPriority = value;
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
        WriteXml(w, "biosVfVgaPriority", option);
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

        if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_VPVGAPRIORITY)  != 0))
        {
            w.WriteAttributeString("vpVgaPriority", this.vpVgaPriority);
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
                case "vpVgaPriority":
                    this.vpVgaPriority = r.Value;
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
            return "VgaPriority";
        }

        [GeneratedCode("Tool Version", "2.2") ]
        public BiosVfVgaPriority() 
        {
        }
    [GeneratedCode("Tool Version", "2.2") ]
    private string childAction;
    private string vpVgaPriority;
        [GeneratedCode("Tool Version", "4.0") ]
        private const uint FLD_MASK0_VPVGAPRIORITY = (uint)1 << 4;
        [GeneratedCode("Tool Version", "4.0") ]
        private const uint FLD_MASK0 = 0xFu | FLD_MASK0_VPVGAPRIORITY;

        [GeneratedCode("Tool Version", "4.0") ]
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295" });

        [GeneratedCode("Tool Version", "4.0") ]
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295" });

        [GeneratedCode("Tool Version", "4.0") ]
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"
        }, new string[]  { "0-4294967295" });

        [GeneratedCode("Tool Version", "4.0") ]
        public static readonly UcsPropertyMeta VpVgaPriorityMeta = new UcsPropertyMeta("VpVgaPriority", "vpVgaPriority", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {VP_VGA_PRIORITY_OFFBOARD, VP_VGA_PRIORITY_ONBOARD, VP_VGA_PRIORITY_ONBOARD_VGA_DISABLED, VP_VGA_PRIORITY_PLATFORM_DEFAULT}, new string[] {"0-4294967295" });

        [GeneratedCode("Tool Version", "4.0") ]
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfVgaPriority", "biosVfVgaPriority", "VgaPriority", _VersionMeta.Version151f, UcsMoMeta.AccessType.InputOutput, new string[] {}, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpVgaPriorityMeta });

        [GeneratedCode("Tool Version", "4.0") ]
        public static readonly UcsMoMeta ModularMeta = BiosVfVgaPriorityModular.Meta;

        [GeneratedCode("Tool Version", "4.0") ]
        public static string[] AccessPrivilege = 
        {
            "admin"
        };
    }
}
